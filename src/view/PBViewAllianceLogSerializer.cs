/*
 * Closes the generic PBSer base over PBViewAllianceLog; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewAllianceLogSerializer : PBSer<PBViewAllianceLog>
	{
	}
}
