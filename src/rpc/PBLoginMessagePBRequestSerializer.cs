/*
 * Closes PBSer over PBLoginMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBLoginMessagePBRequestSerializer : PBSer<PBLoginMessage.PBRequest>
	{
	}
}
