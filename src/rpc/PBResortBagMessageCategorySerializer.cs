/*
 * Closes the generic PBEnumSer base over PBResortBagMessage.Category and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBResortBagMessageCategorySerializer : PBEnumSer<PBResortBagMessage.Category>
	{
	}
}
