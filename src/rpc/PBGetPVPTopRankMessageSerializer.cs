/*
 * Declares an empty PBSer subclass closed over the PVP-top-rank wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetPVPTopRankMessageSerializer : PBSer<PBGetPVPTopRankMessage>
	{
	}
}
