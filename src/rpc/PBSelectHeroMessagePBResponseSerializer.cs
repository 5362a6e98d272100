/*
 * Closes the generic PBSer base over PBSelectHeroMessage.PBResponse and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSelectHeroMessagePBResponseSerializer : PBSer<PBSelectHeroMessage.PBResponse>
	{
	}
}
