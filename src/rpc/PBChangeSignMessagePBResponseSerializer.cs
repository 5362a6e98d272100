/*
 * Declares an empty subclass of PBSer bound to PBChangeSignMessage.PBResponse, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChangeSignMessagePBResponseSerializer : PBSer<PBChangeSignMessage.PBResponse>
	{
	}
}
