/*
 * Closes the generic PBSer base over PBUnEquipHeroMessage.PBResponse and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBUnEquipHeroMessagePBResponseSerializer : PBSer<PBUnEquipHeroMessage.PBResponse>
	{
	}
}
