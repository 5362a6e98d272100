/*
 * Declares an empty subclass of PBSer bound to PBBattleReplayMessage, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBBattleReplayMessageSerializer : PBSer<PBBattleReplayMessage>
	{
	}
}
