/*
 * Closes the generic PBSer base over PBViewDestiny with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewDestinySerializer : PBSer<PBViewDestiny>
	{
	}
}
