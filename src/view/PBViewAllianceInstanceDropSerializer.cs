/*
 * Closes the generic PBSer base over PBViewAllianceInstanceDrop with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewAllianceInstanceDropSerializer : PBSer<PBViewAllianceInstanceDrop>
	{
	}
}
