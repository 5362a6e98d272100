/*
 * Closes PBSer over PBItemUseMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBItemUseMessageSerializer : PBSer<PBItemUseMessage>
	{
	}
}
