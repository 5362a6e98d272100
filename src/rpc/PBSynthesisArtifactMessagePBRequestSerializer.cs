/*
 * Closes the generic PBSer base over PBSynthesisArtifactMessage.PBRequest and adds no members of
 * its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSynthesisArtifactMessagePBRequestSerializer : PBSer<PBSynthesisArtifactMessage.PBRequest>
	{
	}
}
