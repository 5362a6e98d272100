/*
 * Closes the enum serializer base PBEnumSer over PBViewAlliance.PBAllianceTitle, adding nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewAlliancePBAllianceTitleSerializer : PBEnumSer<PBViewAlliance.PBAllianceTitle>
	{
	}
}
