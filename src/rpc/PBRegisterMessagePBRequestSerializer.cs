/*
 * Closes the generic PBSer base over PBRegisterMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRegisterMessagePBRequestSerializer : PBSer<PBRegisterMessage.PBRequest>
	{
	}
}
