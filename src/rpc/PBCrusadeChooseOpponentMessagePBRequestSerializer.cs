/*
 * Typed PBSer subclass for the opponent-choice request; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeChooseOpponentMessagePBRequestSerializer : PBSer<PBCrusadeChooseOpponentMessage.PBRequest>
	{
	}
}
