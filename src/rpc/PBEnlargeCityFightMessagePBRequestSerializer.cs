/*
 * Subclasses PBSer for PBEnlargeCityFightMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEnlargeCityFightMessagePBRequestSerializer : PBSer<PBEnlargeCityFightMessage.PBRequest>
	{
	}
}
