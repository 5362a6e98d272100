/*
 * Subclasses PBSer for PBEvolveHeroMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEvolveHeroMessagePBResponseSerializer : PBSer<PBEvolveHeroMessage.PBResponse>
	{
	}
}
