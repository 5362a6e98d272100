/*
 * Binds PBSer to PBAllianceGetRankMessage as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceGetRankMessageSerializer : PBSer<PBAllianceGetRankMessage>
	{
	}
}
