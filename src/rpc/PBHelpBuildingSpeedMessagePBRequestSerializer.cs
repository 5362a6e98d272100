/*
 * Declares an empty PBSer subclass closed over the building-help request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHelpBuildingSpeedMessagePBRequestSerializer : PBSer<PBHelpBuildingSpeedMessage.PBRequest>
	{
	}
}
