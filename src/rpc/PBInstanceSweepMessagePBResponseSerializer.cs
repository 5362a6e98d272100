/*
 * Closes PBSer over PBInstanceSweepMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBInstanceSweepMessagePBResponseSerializer : PBSer<PBInstanceSweepMessage.PBResponse>
	{
	}
}
