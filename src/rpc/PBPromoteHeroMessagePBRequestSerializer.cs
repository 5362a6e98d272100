/*
 * Closes PBSer over PBPromoteHeroMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBPromoteHeroMessagePBRequestSerializer : PBSer<PBPromoteHeroMessage.PBRequest>
	{
	}
}
