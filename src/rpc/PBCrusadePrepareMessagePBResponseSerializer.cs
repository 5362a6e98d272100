/*
 * Typed PBSer subclass for the prepare response; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadePrepareMessagePBResponseSerializer : PBSer<PBCrusadePrepareMessage.PBResponse>
	{
	}
}
