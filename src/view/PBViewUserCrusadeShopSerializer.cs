using com.zenmera.highlord;

namespace view
{
	/// <summary>
	/// No members of its own; all behaviour comes from PBSer&lt;PBViewUserCrusadeShop&gt;.
	/// </summary>
	public class PBViewUserCrusadeShopSerializer : PBSer<PBViewUserCrusadeShop>
	{
	}
}
