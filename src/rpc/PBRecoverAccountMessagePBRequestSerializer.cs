/*
 * Closes the generic PBSer base over PBRecoverAccountMessage.PBRequest and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRecoverAccountMessagePBRequestSerializer : PBSer<PBRecoverAccountMessage.PBRequest>
	{
	}
}
