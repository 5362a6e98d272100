/*
 * Typed PBSer subclass for the empty reward request; it declares nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeRewardMessagePBRequestSerializer : PBSer<PBCrusadeRewardMessage.PBRequest>
	{
	}
}
