/*
 * Closes the generic PBSer base over PBRecruitHeroMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRecruitHeroMessageSerializer : PBSer<PBRecruitHeroMessage>
	{
	}
}
