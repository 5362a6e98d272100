/*
 * Binds PBSer to PBAllianceChangeAllianceChiefMessage.PBRequest as a concrete type, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceChangeAllianceChiefMessagePBRequestSerializer : PBSer<PBAllianceChangeAllianceChiefMessage.PBRequest>
	{
	}
}
