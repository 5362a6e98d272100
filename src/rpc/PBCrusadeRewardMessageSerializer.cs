/*
 * Typed PBSer subclass for the reward message; it declares nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeRewardMessageSerializer : PBSer<PBCrusadeRewardMessage>
	{
	}
}
