/*
 * Declares an empty subclass of PBSer bound to PBChangeIconMessage.PBRequest, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChangeIconMessagePBRequestSerializer : PBSer<PBChangeIconMessage.PBRequest>
	{
	}
}
