/*
 * Closes the generic PBSer base over PBSacrificeHeroMessage.PBResponse and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSacrificeHeroMessagePBResponseSerializer : PBSer<PBSacrificeHeroMessage.PBResponse>
	{
	}
}
