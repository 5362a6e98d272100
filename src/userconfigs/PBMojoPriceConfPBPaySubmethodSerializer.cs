/*
 * Closes the enum serializer base PBEnumSer over PBMojoPriceConf.PBPaySubmethod, adding nothing.
 */
using com.zenmera.highlord;

namespace userconfigs
{
	public class PBMojoPriceConfPBPaySubmethodSerializer : PBEnumSer<PBMojoPriceConf.PBPaySubmethod>
	{
	}
}
