/*
 * Closes PBSer over PBPromoteHeroMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBPromoteHeroMessagePBResponseSerializer : PBSer<PBPromoteHeroMessage.PBResponse>
	{
	}
}
