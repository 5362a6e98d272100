/*
 * Binds PBSer to PBAllianceGetApplicantsMessage.PBResponse as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceGetApplicantsMessagePBResponseSerializer : PBSer<PBAllianceGetApplicantsMessage.PBResponse>
	{
	}
}
