/*
 * Closes PBEnumSer over PBMailOperationMessage.Operation and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMailOperationMessageOperationSerializer : PBEnumSer<PBMailOperationMessage.Operation>
	{
	}
}
