/*
 * Typed PBSer subclass for the empty reward response; it declares nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeRewardMessagePBResponseSerializer : PBSer<PBCrusadeRewardMessage.PBResponse>
	{
	}
}
