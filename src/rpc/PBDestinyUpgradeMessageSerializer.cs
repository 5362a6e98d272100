/*
 * Typed PBSer subclass for the upgrade message; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBDestinyUpgradeMessageSerializer : PBSer<PBDestinyUpgradeMessage>
	{
	}
}
