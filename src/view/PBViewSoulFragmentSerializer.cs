/*
 * Specializes PBSer for PBViewSoulFragment, with an empty class body.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewSoulFragmentSerializer : PBSer<PBViewSoulFragment>
	{
	}
}
