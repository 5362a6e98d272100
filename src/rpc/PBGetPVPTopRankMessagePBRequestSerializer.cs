/*
 * Declares an empty PBSer subclass closed over the PVP-top-rank request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetPVPTopRankMessagePBRequestSerializer : PBSer<PBGetPVPTopRankMessage.PBRequest>
	{
	}
}
