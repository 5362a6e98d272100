/*
 * Closes the generic PBSer base over PBViewHeroSimple; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewHeroSimpleSerializer : PBSer<PBViewHeroSimple>
	{
	}
}
