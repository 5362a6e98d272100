/*
 * Closes the generic PBSer base over PBViewInstance; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewInstanceSerializer : PBSer<PBViewInstance>
	{
	}
}
