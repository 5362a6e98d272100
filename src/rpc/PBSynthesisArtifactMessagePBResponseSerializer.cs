/*
 * Closes the generic PBSer base over PBSynthesisArtifactMessage.PBResponse and adds no members of
 * its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSynthesisArtifactMessagePBResponseSerializer : PBSer<PBSynthesisArtifactMessage.PBResponse>
	{
	}
}
