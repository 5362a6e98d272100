/*
 * Binds PBSer to PBAllianceGetApplicantsMessage as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceGetApplicantsMessageSerializer : PBSer<PBAllianceGetApplicantsMessage>
	{
	}
}
