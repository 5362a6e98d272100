/*
 * Closes the generic PBSer base over PBViewArenaRevenge; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewArenaRevengeSerializer : PBSer<PBViewArenaRevenge>
	{
	}
}
