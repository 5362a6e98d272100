/*
 * Typed PBSer subclass for the empty fight response; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeFightMessagePBResponseSerializer : PBSer<PBCrusadeFightMessage.PBResponse>
	{
	}
}
