/*
 * Declares PBViewUserGemShopSerializer as an empty subclass of PBSer over PBViewUserGemShop.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserGemShopSerializer : PBSer<PBViewUserGemShop>
	{
	}
}
