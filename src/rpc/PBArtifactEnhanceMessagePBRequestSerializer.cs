/*
 * Declares an empty subclass of PBSer bound to PBArtifactEnhanceMessage.PBRequest, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBArtifactEnhanceMessagePBRequestSerializer : PBSer<PBArtifactEnhanceMessage.PBRequest>
	{
	}
}
