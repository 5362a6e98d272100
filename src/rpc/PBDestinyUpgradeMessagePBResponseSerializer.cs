/*
 * Typed PBSer subclass for the empty upgrade response; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBDestinyUpgradeMessagePBResponseSerializer : PBSer<PBDestinyUpgradeMessage.PBResponse>
	{
	}
}
