/*
 * Declares an empty PBSer subclass closed over the PVP-top-rank response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetPVPTopRankMessagePBResponseSerializer : PBSer<PBGetPVPTopRankMessage.PBResponse>
	{
	}
}
