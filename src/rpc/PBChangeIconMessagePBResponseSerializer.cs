/*
 * Declares an empty subclass of PBSer bound to PBChangeIconMessage.PBResponse, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChangeIconMessagePBResponseSerializer : PBSer<PBChangeIconMessage.PBResponse>
	{
	}
}
