/*
 * Closes the enum serializer base PBEnumSer over PBMojoPriceConf.PBCurrencyCode, adding nothing.
 */
using com.zenmera.highlord;

namespace userconfigs
{
	public class PBMojoPriceConfPBCurrencyCodeSerializer : PBEnumSer<PBMojoPriceConf.PBCurrencyCode>
	{
	}
}
