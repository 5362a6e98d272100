/*
 * Closes the generic PBSer base over PBSelectHeroMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSelectHeroMessagePBRequestSerializer : PBSer<PBSelectHeroMessage.PBRequest>
	{
	}
}
