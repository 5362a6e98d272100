/*
 * Closes the generic PBSer base over PBUnEquipHeroMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBUnEquipHeroMessageSerializer : PBSer<PBUnEquipHeroMessage>
	{
	}
}
