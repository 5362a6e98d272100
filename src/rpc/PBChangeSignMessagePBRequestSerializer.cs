/*
 * Declares an empty subclass of PBSer bound to PBChangeSignMessage.PBRequest, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChangeSignMessagePBRequestSerializer : PBSer<PBChangeSignMessage.PBRequest>
	{
	}
}
