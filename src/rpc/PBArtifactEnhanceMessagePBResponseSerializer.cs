/*
 * Declares an empty subclass of PBSer bound to PBArtifactEnhanceMessage.PBResponse, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBArtifactEnhanceMessagePBResponseSerializer : PBSer<PBArtifactEnhanceMessage.PBResponse>
	{
	}
}
