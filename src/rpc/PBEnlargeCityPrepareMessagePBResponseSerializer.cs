/*
 * Subclasses PBSer for PBEnlargeCityPrepareMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEnlargeCityPrepareMessagePBResponseSerializer : PBSer<PBEnlargeCityPrepareMessage.PBResponse>
	{
	}
}
