/*
 * Declares an empty PBSer subclass closed over the building-help wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHelpBuildingSpeedMessageSerializer : PBSer<PBHelpBuildingSpeedMessage>
	{
	}
}
