/*
 * Closes the generic PBSer base over PBViewPVPOpponent; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewPVPOpponentSerializer : PBSer<PBViewPVPOpponent>
	{
	}
}
