/*
 * Closes the generic PBSer base over PBRecruitHeroMessage.PBResponse and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRecruitHeroMessagePBResponseSerializer : PBSer<PBRecruitHeroMessage.PBResponse>
	{
	}
}
