/*
 * Declares PBViewUserMysteryItemSerializer as an empty subclass of PBSer over
 * PBViewUserMysteryItem.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserMysteryItemSerializer : PBSer<PBViewUserMysteryItem>
	{
	}
}
