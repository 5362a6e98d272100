/*
 * Binds PBSer to PBAllianceChangeAllianceChiefMessage as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceChangeAllianceChiefMessageSerializer : PBSer<PBAllianceChangeAllianceChiefMessage>
	{
	}
}
