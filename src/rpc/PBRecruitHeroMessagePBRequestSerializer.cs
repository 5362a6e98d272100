/*
 * Closes the generic PBSer base over PBRecruitHeroMessage.PBRequest and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRecruitHeroMessagePBRequestSerializer : PBSer<PBRecruitHeroMessage.PBRequest>
	{
	}
}
