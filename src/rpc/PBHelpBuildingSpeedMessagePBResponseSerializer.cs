/*
 * Declares an empty PBSer subclass closed over the building-help response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHelpBuildingSpeedMessagePBResponseSerializer : PBSer<PBHelpBuildingSpeedMessage.PBResponse>
	{
	}
}
