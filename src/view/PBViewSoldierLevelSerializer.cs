/*
 * Binds PBViewSoldierLevel to PBSer; no members are declared here.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewSoldierLevelSerializer : PBSer<PBViewSoldierLevel>
	{
	}
}
