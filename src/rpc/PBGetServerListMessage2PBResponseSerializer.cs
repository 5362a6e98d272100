/*
 * Declares an empty PBSer subclass closed over PBGetServerListMessage2.PBResponse.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetServerListMessage2PBResponseSerializer : PBSer<PBGetServerListMessage2.PBResponse>
	{
	}
}
