/*
 * Closes the generic PBSer base over PBViewAllianceWarLayout; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewAllianceWarLayoutSerializer : PBSer<PBViewAllianceWarLayout>
	{
	}
}
