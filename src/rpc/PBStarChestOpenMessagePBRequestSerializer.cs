/*
 * Closes the generic PBSer base over PBStarChestOpenMessage.PBRequest and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBStarChestOpenMessagePBRequestSerializer : PBSer<PBStarChestOpenMessage.PBRequest>
	{
	}
}
