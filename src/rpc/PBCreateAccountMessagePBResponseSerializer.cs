/*
 * Typed PBSer subclass for the empty account response; it has no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCreateAccountMessagePBResponseSerializer : PBSer<PBCreateAccountMessage.PBResponse>
	{
	}
}
