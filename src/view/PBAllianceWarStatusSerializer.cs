/*
 * Closes the generic PBSer base over PBAllianceWarStatus; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBAllianceWarStatusSerializer : PBSer<PBAllianceWarStatus>
	{
	}
}
