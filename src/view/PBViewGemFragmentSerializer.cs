/*
 * Closes the generic PBSer base over PBViewGemFragment; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewGemFragmentSerializer : PBSer<PBViewGemFragment>
	{
	}
}
