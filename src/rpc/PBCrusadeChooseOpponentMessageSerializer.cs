/*
 * Typed PBSer subclass for the opponent-choice message; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeChooseOpponentMessageSerializer : PBSer<PBCrusadeChooseOpponentMessage>
	{
	}
}
