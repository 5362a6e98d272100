/*
 * Closes the generic PBSer base over PBViewArenaPVP with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewArenaPVPSerializer : PBSer<PBViewArenaPVP>
	{
	}
}
