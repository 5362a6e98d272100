/*
 * Closes the generic PBSer base over PBRegisterMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRegisterMessagePBResponseSerializer : PBSer<PBRegisterMessage.PBResponse>
	{
	}
}
