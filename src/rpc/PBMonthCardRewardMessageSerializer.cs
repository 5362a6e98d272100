/*
 * Closes PBSer over PBMonthCardRewardMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMonthCardRewardMessageSerializer : PBSer<PBMonthCardRewardMessage>
	{
	}
}
