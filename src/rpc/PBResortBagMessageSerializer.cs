/*
 * Closes the generic PBSer base over PBResortBagMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBResortBagMessageSerializer : PBSer<PBResortBagMessage>
	{
	}
}
