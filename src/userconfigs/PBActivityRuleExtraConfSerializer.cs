/*
 * Closes the generic PBSer base over PBActivityRuleExtraConf; the body adds nothing.
 */
using com.zenmera.highlord;

namespace userconfigs
{
	public class PBActivityRuleExtraConfSerializer : PBSer<PBActivityRuleExtraConf>
	{
	}
}
