/*
 * Closes the generic PBSer base over PBSacrificeHeroMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSacrificeHeroMessageSerializer : PBSer<PBSacrificeHeroMessage>
	{
	}
}
