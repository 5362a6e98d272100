/*
 * Closes the generic PBSer base over the nested PBViewAllianceWarLayout.PBColumn type.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewAllianceWarLayoutPBColumnSerializer : PBSer<PBViewAllianceWarLayout.PBColumn>
	{
	}
}
