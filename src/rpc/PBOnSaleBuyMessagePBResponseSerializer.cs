/*
 * Closes PBSer over PBOnSaleBuyMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBOnSaleBuyMessagePBResponseSerializer : PBSer<PBOnSaleBuyMessage.PBResponse>
	{
	}
}
