/*
 * Typed PBSer subclass for the stage-fight message; it adds nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeFightNewMessageSerializer : PBSer<PBCrusadeFightNewMessage>
	{
	}
}
