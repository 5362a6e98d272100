/*
 * Typed PBSer subclass for the empty user request; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCreateUserMessagePBRequestSerializer : PBSer<PBCreateUserMessage.PBRequest>
	{
	}
}
