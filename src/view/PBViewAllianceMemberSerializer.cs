/*
 * Closes the generic PBSer base over PBViewAllianceMember with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewAllianceMemberSerializer : PBSer<PBViewAllianceMember>
	{
	}
}
