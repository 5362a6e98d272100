/*
 * Binds PBSer to PBAllianceCancelRequestJoinMessage.PBResponse as a concrete type, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceCancelRequestJoinMessagePBResponseSerializer : PBSer<PBAllianceCancelRequestJoinMessage.PBResponse>
	{
	}
}
