/*
 * Typed PBSer subclass for the stage-fight request; it adds nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeFightNewMessagePBRequestSerializer : PBSer<PBCrusadeFightNewMessage.PBRequest>
	{
	}
}
