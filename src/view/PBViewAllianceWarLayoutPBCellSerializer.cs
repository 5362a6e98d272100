/*
 * Closes the generic PBSer base over the nested PBViewAllianceWarLayout.PBCell type.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewAllianceWarLayoutPBCellSerializer : PBSer<PBViewAllianceWarLayout.PBCell>
	{
	}
}
