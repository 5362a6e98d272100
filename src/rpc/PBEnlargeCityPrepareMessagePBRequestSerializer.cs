/*
 * Subclasses PBSer for PBEnlargeCityPrepareMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEnlargeCityPrepareMessagePBRequestSerializer : PBSer<PBEnlargeCityPrepareMessage.PBRequest>
	{
	}
}
