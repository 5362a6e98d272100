/*
 * Closes the enum serializer base PBEnumSer over PBViewBuilding.PBProduceType, adding nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewBuildingPBProduceTypeSerializer : PBEnumSer<PBViewBuilding.PBProduceType>
	{
	}
}
