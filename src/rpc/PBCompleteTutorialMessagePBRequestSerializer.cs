/*
 * Typed PBSer subclass for the empty tutorial request; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCompleteTutorialMessagePBRequestSerializer : PBSer<PBCompleteTutorialMessage.PBRequest>
	{
	}
}
