/*
 * Closes the enum serializer base PBEnumSer over PBViewAllianceInstance.PBAllianceInstanceStatus,
 * adding nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewAllianceInstancePBAllianceInstanceStatusSerializer : PBEnumSer<PBViewAllianceInstance.PBAllianceInstanceStatus>
	{
	}
}
