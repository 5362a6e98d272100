/*
 * Closes the enum serializer base PBEnumSer over PBActivityConf.PBActivityType and adds nothing of
 * its own.
 */
using com.zenmera.highlord;

namespace userconfigs
{
	public class PBActivityConfPBActivityTypeSerializer : PBEnumSer<PBActivityConf.PBActivityType>
	{
	}
}
