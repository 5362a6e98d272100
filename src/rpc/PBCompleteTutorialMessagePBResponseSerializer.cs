/*
 * Typed PBSer subclass for the empty tutorial response; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCompleteTutorialMessagePBResponseSerializer : PBSer<PBCompleteTutorialMessage.PBResponse>
	{
	}
}
