/*
 * Subclasses PBSer for PBEnlargeCityFightMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEnlargeCityFightMessagePBResponseSerializer : PBSer<PBEnlargeCityFightMessage.PBResponse>
	{
	}
}
