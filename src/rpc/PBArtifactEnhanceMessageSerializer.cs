/*
 * Declares an empty subclass of PBSer bound to PBArtifactEnhanceMessage, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBArtifactEnhanceMessageSerializer : PBSer<PBArtifactEnhanceMessage>
	{
	}
}
