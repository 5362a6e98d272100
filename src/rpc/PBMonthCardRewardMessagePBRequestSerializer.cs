/*
 * Closes PBSer over PBMonthCardRewardMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMonthCardRewardMessagePBRequestSerializer : PBSer<PBMonthCardRewardMessage.PBRequest>
	{
	}
}
