/*
 * Binds PBViewUserBagItem to PBSer with nothing else declared.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserBagItemSerializer : PBSer<PBViewUserBagItem>
	{
	}
}
