/*
 * Closes PBEnumSer over PBRaidInstanceFightMessage.PBResultType and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidInstanceFightMessagePBResultTypeSerializer : PBEnumSer<PBRaidInstanceFightMessage.PBResultType>
	{
	}
}
