/*
 * Binds PBSer to PBAllianceChangeAllianceChiefMessage.PBResponse as a concrete type, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceChangeAllianceChiefMessagePBResponseSerializer : PBSer<PBAllianceChangeAllianceChiefMessage.PBResponse>
	{
	}
}
