/*
 * Closes the generic PBSer base over the nested PBViewCrusade.PBHero type.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewCrusadePBHeroSerializer : PBSer<PBViewCrusade.PBHero>
	{
	}
}
