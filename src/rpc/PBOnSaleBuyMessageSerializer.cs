/*
 * Closes PBSer over PBOnSaleBuyMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBOnSaleBuyMessageSerializer : PBSer<PBOnSaleBuyMessage>
	{
	}
}
