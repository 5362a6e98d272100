/*
 * Closes the generic PBSer base over PBMailLanguageConf with no added members.
 */
using com.zenmera.highlord;

namespace userconfigs
{
	public class PBMailLanguageConfSerializer : PBSer<PBMailLanguageConf>
	{
	}
}
