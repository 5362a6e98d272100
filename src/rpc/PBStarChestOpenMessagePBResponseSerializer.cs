/*
 * Closes the generic PBSer base over PBStarChestOpenMessage.PBResponse and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBStarChestOpenMessagePBResponseSerializer : PBSer<PBStarChestOpenMessage.PBResponse>
	{
	}
}
