/*
 * Binds PBSer to PBAllianceContributeResourceMessage as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceContributeResourceMessageSerializer : PBSer<PBAllianceContributeResourceMessage>
	{
	}
}
