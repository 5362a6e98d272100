/*
 * Declares PBViewZoneSerializer as an empty subclass of PBSer over PBViewZone.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewZoneSerializer : PBSer<PBViewZone>
	{
	}
}
