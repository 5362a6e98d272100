/*
 * Closes PBSer over PBInstanceSweepMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBInstanceSweepMessagePBRequestSerializer : PBSer<PBInstanceSweepMessage.PBRequest>
	{
	}
}
