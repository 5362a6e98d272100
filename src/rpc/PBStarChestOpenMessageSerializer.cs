/*
 * Closes the generic PBSer base over PBStarChestOpenMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBStarChestOpenMessageSerializer : PBSer<PBStarChestOpenMessage>
	{
	}
}
