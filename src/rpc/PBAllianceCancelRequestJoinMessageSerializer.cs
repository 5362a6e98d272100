/*
 * Binds PBSer to PBAllianceCancelRequestJoinMessage as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceCancelRequestJoinMessageSerializer : PBSer<PBAllianceCancelRequestJoinMessage>
	{
	}
}
