/*
 * Closes the generic PBSer base over PBBattleSummaryMessage; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBBattleSummaryMessageSerializer : PBSer<PBBattleSummaryMessage>
	{
	}
}
