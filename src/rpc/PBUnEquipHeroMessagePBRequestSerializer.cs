/*
 * Closes the generic PBSer base over PBUnEquipHeroMessage.PBRequest and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBUnEquipHeroMessagePBRequestSerializer : PBSer<PBUnEquipHeroMessage.PBRequest>
	{
	}
}
