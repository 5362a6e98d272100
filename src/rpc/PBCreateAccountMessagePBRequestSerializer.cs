/*
 * Typed PBSer subclass for the empty account request; it has no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCreateAccountMessagePBRequestSerializer : PBSer<PBCreateAccountMessage.PBRequest>
	{
	}
}
