/*
 * Declares an empty PBSer subclass closed over PBGetServerListMessage.PBResponse.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetServerListMessagePBResponseSerializer : PBSer<PBGetServerListMessage.PBResponse>
	{
	}
}
