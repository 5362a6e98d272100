/*
 * Binds PBSer to PBAllianceGetRankMessage.PBResponse as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceGetRankMessagePBResponseSerializer : PBSer<PBAllianceGetRankMessage.PBResponse>
	{
	}
}
