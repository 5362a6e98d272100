/*
 * Declares an empty PBSer subclass closed over PBGetServerListMessage.PBRequest.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetServerListMessagePBRequestSerializer : PBSer<PBGetServerListMessage.PBRequest>
	{
	}
}
