/*
 * Declares PBViewUserVipSerializer as an empty subclass of PBSer over PBViewUserVip.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserVipSerializer : PBSer<PBViewUserVip>
	{
	}
}
