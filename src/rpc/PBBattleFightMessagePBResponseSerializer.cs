/*
 * Declares an empty subclass of PBSer bound to PBBattleFightMessage.PBResponse, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBBattleFightMessagePBResponseSerializer : PBSer<PBBattleFightMessage.PBResponse>
	{
	}
}
