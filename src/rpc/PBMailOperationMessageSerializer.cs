/*
 * Closes PBSer over PBMailOperationMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMailOperationMessageSerializer : PBSer<PBMailOperationMessage>
	{
	}
}
