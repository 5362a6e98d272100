/*
 * Subclasses PBSer for the outer PBEvolveHeroMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEvolveHeroMessageSerializer : PBSer<PBEvolveHeroMessage>
	{
	}
}
