/*
 * Closes the generic PBSer base over PBSacrificeHeroMessage.PBRequest and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSacrificeHeroMessagePBRequestSerializer : PBSer<PBSacrificeHeroMessage.PBRequest>
	{
	}
}
