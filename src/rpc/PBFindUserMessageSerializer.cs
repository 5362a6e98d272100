/*
 * Subclasses PBSer for the outer PBFindUserMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBFindUserMessageSerializer : PBSer<PBFindUserMessage>
	{
	}
}
