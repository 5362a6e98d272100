/*
 * Closes the generic PBSer base over PBViewArtifactFragment; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewArtifactFragmentSerializer : PBSer<PBViewArtifactFragment>
	{
	}
}
