/*
 * Typed PBSer subclass for the empty user response; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCreateUserMessagePBResponseSerializer : PBSer<PBCreateUserMessage.PBResponse>
	{
	}
}
