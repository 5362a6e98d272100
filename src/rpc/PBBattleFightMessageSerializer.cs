/*
 * Declares an empty subclass of PBSer bound to PBBattleFightMessage, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBBattleFightMessageSerializer : PBSer<PBBattleFightMessage>
	{
	}
}
