/*
 * Closes the generic PBSer base over PBViewLayout; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewLayoutSerializer : PBSer<PBViewLayout>
	{
	}
}
