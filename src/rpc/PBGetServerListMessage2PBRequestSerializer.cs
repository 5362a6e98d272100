/*
 * Declares an empty PBSer subclass closed over PBGetServerListMessage2.PBRequest.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetServerListMessage2PBRequestSerializer : PBSer<PBGetServerListMessage2.PBRequest>
	{
	}
}
