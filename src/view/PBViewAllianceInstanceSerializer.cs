/*
 * Closes the generic PBSer base over PBViewAllianceInstance with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewAllianceInstanceSerializer : PBSer<PBViewAllianceInstance>
	{
	}
}
