/*
 * Closes the generic PBSer base over PBViewGem with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewGemSerializer : PBSer<PBViewGem>
	{
	}
}
