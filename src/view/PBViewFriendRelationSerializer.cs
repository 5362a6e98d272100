/*
 * Closes the generic PBSer base over PBViewFriendRelation with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewFriendRelationSerializer : PBSer<PBViewFriendRelation>
	{
	}
}
