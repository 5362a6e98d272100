/*
 * Closes the enum serializer base PBEnumSer over PBMojoPriceConf.PBPayMethod, adding nothing.
 */
using com.zenmera.highlord;

namespace userconfigs
{
	public class PBMojoPriceConfPBPayMethodSerializer : PBEnumSer<PBMojoPriceConf.PBPayMethod>
	{
	}
}
