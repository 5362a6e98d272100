/*
 * Closes the generic PBSer base over PBViewCreate; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewCreateSerializer : PBSer<PBViewCreate>
	{
	}
}
