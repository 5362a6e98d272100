/*
 * Subclasses PBSer for PBEvolveHeroMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEvolveHeroMessagePBRequestSerializer : PBSer<PBEvolveHeroMessage.PBRequest>
	{
	}
}
