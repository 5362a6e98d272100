/*
 * Typed PBSer subclass for the tutorial wrapper class; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCompleteTutorialMessageSerializer : PBSer<PBCompleteTutorialMessage>
	{
	}
}
