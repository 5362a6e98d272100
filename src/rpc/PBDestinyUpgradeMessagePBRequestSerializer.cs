/*
 * Typed PBSer subclass for the upgrade request; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBDestinyUpgradeMessagePBRequestSerializer : PBSer<PBDestinyUpgradeMessage.PBRequest>
	{
	}
}
