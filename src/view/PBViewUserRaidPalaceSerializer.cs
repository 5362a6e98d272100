/*
 * Declares PBViewUserRaidPalaceSerializer as an empty subclass of PBSer over PBViewUserRaidPalace.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserRaidPalaceSerializer : PBSer<PBViewUserRaidPalace>
	{
	}
}
