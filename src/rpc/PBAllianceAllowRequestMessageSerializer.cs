/*
 * Binds PBSer to PBAllianceAllowRequestMessage as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceAllowRequestMessageSerializer : PBSer<PBAllianceAllowRequestMessage>
	{
	}
}
