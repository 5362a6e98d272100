/*
 * Closes the generic PBSer base over PBViewHost with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewHostSerializer : PBSer<PBViewHost>
	{
	}
}
