/*
 * Binds PBSer to PBAllianceContributeResourceMessage.PBRequest as a concrete type, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceContributeResourceMessagePBRequestSerializer : PBSer<PBAllianceContributeResourceMessage.PBRequest>
	{
	}
}
