/*
 * Typed PBSer subclass for the user wrapper class; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCreateUserMessageSerializer : PBSer<PBCreateUserMessage>
	{
	}
}
