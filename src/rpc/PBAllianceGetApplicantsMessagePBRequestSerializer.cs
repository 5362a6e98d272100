/*
 * Binds PBSer to PBAllianceGetApplicantsMessage.PBRequest as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceGetApplicantsMessagePBRequestSerializer : PBSer<PBAllianceGetApplicantsMessage.PBRequest>
	{
	}
}
