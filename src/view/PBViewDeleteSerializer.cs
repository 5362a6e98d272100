/*
 * Closes the generic PBSer base over PBViewDelete; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewDeleteSerializer : PBSer<PBViewDelete>
	{
	}
}
