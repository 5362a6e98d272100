/*
 * Closes PBSer over PBInstanceSweepMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBInstanceSweepMessageSerializer : PBSer<PBInstanceSweepMessage>
	{
	}
}
