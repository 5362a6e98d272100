/*
 * Closes the enum serializer base PBEnumSer over the nested PBViewAllianceSimple.AllianceWarStatus
 * enum.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewAllianceSimpleAllianceWarStatusSerializer : PBEnumSer<PBViewAllianceSimple.AllianceWarStatus>
	{
	}
}
