/*
 * Declares an empty subclass of PBSer bound to PBChangeSignMessage, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChangeSignMessageSerializer : PBSer<PBChangeSignMessage>
	{
	}
}
