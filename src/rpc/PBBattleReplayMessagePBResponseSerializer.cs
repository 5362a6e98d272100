/*
 * Declares an empty subclass of PBSer bound to PBBattleReplayMessage.PBResponse, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBBattleReplayMessagePBResponseSerializer : PBSer<PBBattleReplayMessage.PBResponse>
	{
	}
}
