/*
 * Closes PBSer over PBOnSaleBuyMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBOnSaleBuyMessagePBRequestSerializer : PBSer<PBOnSaleBuyMessage.PBRequest>
	{
	}
}
