/*
 * Closes the generic PBSer base over PBViewMonthCard; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewMonthCardSerializer : PBSer<PBViewMonthCard>
	{
	}
}
