/*
 * Closes the enum serializer base PBEnumSer over PBMailDataTypeConf, adding nothing.
 */
using com.zenmera.highlord;

namespace userconfigs
{
	public class PBMailDataTypeConfSerializer : PBEnumSer<PBMailDataTypeConf>
	{
	}
}
