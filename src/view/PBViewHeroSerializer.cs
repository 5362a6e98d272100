/*
 * Closes the generic PBSer base over PBViewHero with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewHeroSerializer : PBSer<PBViewHero>
	{
	}
}
