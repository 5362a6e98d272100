/*
 * Closes PBSer over PBMailOperationMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMailOperationMessagePBResponseSerializer : PBSer<PBMailOperationMessage.PBResponse>
	{
	}
}
