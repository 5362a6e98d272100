/*
 * Closes the generic PBSer base over PBSynthesisArtifactMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSynthesisArtifactMessageSerializer : PBSer<PBSynthesisArtifactMessage>
	{
	}
}
