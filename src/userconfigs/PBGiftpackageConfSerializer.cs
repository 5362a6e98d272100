/*
 * Closes the generic PBSer base over PBGiftpackageConf with no added members.
 */
using com.zenmera.highlord;

namespace userconfigs
{
	public class PBGiftpackageConfSerializer : PBSer<PBGiftpackageConf>
	{
	}
}
