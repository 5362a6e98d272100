/*
 * Typed PBSer subclass for the empty prepare request; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadePrepareMessagePBRequestSerializer : PBSer<PBCrusadePrepareMessage.PBRequest>
	{
	}
}
