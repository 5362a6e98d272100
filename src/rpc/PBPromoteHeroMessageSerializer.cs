/*
 * Closes PBSer over PBPromoteHeroMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBPromoteHeroMessageSerializer : PBSer<PBPromoteHeroMessage>
	{
	}
}
