/*
 * Closes the generic PBSer base over PBViewItem with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewItemSerializer : PBSer<PBViewItem>
	{
	}
}
