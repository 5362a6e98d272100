/*
 * Closes the generic PBSer base over PBViewAllianceSimple with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewAllianceSimpleSerializer : PBSer<PBViewAllianceSimple>
	{
	}
}
