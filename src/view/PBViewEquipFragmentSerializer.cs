/*
 * Closes the generic PBSer base over PBViewEquipFragment; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewEquipFragmentSerializer : PBSer<PBViewEquipFragment>
	{
	}
}
