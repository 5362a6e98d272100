/*
 * Declares an empty subclass of PBSer bound to PBBattleFightMessage.PBRequest, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBBattleFightMessagePBRequestSerializer : PBSer<PBBattleFightMessage.PBRequest>
	{
	}
}
