/*
 * Typed PBSer subclass for the empty fight request; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeFightMessagePBRequestSerializer : PBSer<PBCrusadeFightMessage.PBRequest>
	{
	}
}
