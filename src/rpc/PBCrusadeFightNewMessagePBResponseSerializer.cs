/*
 * Typed PBSer subclass for the stage-fight response; it adds nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeFightNewMessagePBResponseSerializer : PBSer<PBCrusadeFightNewMessage.PBResponse>
	{
	}
}
