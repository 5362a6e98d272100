/*
 * Closes the generic PBSer base over PBViewArmy with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewArmySerializer : PBSer<PBViewArmy>
	{
	}
}
