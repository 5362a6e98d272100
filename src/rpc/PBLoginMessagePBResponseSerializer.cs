/*
 * Closes PBSer over PBLoginMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBLoginMessagePBResponseSerializer : PBSer<PBLoginMessage.PBResponse>
	{
	}
}
