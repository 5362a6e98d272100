/*
 * Subclasses PBSer for the outer PBEnlargeCityPrepareMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEnlargeCityPrepareMessageSerializer : PBSer<PBEnlargeCityPrepareMessage>
	{
	}
}
