/*
 * Closes the generic PBSer base over PBViewEquip with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewEquipSerializer : PBSer<PBViewEquip>
	{
	}
}
