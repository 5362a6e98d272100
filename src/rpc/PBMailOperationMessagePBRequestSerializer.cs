/*
 * Closes PBSer over PBMailOperationMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMailOperationMessagePBRequestSerializer : PBSer<PBMailOperationMessage.PBRequest>
	{
	}
}
