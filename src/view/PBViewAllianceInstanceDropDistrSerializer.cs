/*
 * Closes the generic PBSer base over PBViewAllianceInstanceDropDistr; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewAllianceInstanceDropDistrSerializer : PBSer<PBViewAllianceInstanceDropDistr>
	{
	}
}
