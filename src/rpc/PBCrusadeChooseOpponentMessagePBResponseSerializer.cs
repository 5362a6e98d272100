/*
 * Typed PBSer subclass for the opponent-choice response; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeChooseOpponentMessagePBResponseSerializer : PBSer<PBCrusadeChooseOpponentMessage.PBResponse>
	{
	}
}
