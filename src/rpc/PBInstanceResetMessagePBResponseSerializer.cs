/*
 * Closes PBSer over PBInstanceResetMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBInstanceResetMessagePBResponseSerializer : PBSer<PBInstanceResetMessage.PBResponse>
	{
	}
}
