/*
 * Closes the generic PBSer base over PBViewHeroArtifact; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewHeroArtifactSerializer : PBSer<PBViewHeroArtifact>
	{
	}
}
