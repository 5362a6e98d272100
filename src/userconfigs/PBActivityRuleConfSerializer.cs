/*
 * Closes the generic PBSer base over PBActivityRuleConf with no added members.
 */
using com.zenmera.highlord;

namespace userconfigs
{
	public class PBActivityRuleConfSerializer : PBSer<PBActivityRuleConf>
	{
	}
}
