/*
 * Closes the generic PBSer base over PBViewAlliance; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewAllianceSerializer : PBSer<PBViewAlliance>
	{
	}
}
