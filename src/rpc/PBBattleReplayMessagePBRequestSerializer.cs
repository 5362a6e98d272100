/*
 * Declares an empty subclass of PBSer bound to PBBattleReplayMessage.PBRequest, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBBattleReplayMessagePBRequestSerializer : PBSer<PBBattleReplayMessage.PBRequest>
	{
	}
}
