/*
 * Subclasses PBSer for the outer PBEnlargeCityFightMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEnlargeCityFightMessageSerializer : PBSer<PBEnlargeCityFightMessage>
	{
	}
}
