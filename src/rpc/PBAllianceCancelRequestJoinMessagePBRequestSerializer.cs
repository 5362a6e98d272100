/*
 * Binds PBSer to PBAllianceCancelRequestJoinMessage.PBRequest as a concrete type, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceCancelRequestJoinMessagePBRequestSerializer : PBSer<PBAllianceCancelRequestJoinMessage.PBRequest>
	{
	}
}
