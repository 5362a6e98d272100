/*
 * Subclasses PBEnumSer for the nested PBResultType enum, with no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEnlargeCityFightMessagePBResultTypeSerializer : PBEnumSer<PBEnlargeCityFightMessage.PBResultType>
	{
	}
}
