/*
 * Binds PBSer to PBAllianceContributeResourceMessage.PBResponse as a concrete type, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceContributeResourceMessagePBResponseSerializer : PBSer<PBAllianceContributeResourceMessage.PBResponse>
	{
	}
}
