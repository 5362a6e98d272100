/*
 * Closes PBSer over PBRaidInstancePrepareMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidInstancePrepareMessageSerializer : PBSer<PBRaidInstancePrepareMessage>
	{
	}
}
