/*
 * Typed PBSer subclass for the fight wrapper class; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeFightMessageSerializer : PBSer<PBCrusadeFightMessage>
	{
	}
}
