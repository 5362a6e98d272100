/*
 * Binds PBSer to PBAllianceGetRankMessage.PBRequest as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceGetRankMessagePBRequestSerializer : PBSer<PBAllianceGetRankMessage.PBRequest>
	{
	}
}
