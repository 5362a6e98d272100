/*
 * Binds PBSer to PBAllianceChangeIconMessage as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceChangeIconMessageSerializer : PBSer<PBAllianceChangeIconMessage>
	{
	}
}
