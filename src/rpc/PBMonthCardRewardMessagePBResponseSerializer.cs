/*
 * Closes PBSer over PBMonthCardRewardMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMonthCardRewardMessagePBResponseSerializer : PBSer<PBMonthCardRewardMessage.PBResponse>
	{
	}
}
