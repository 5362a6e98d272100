/*
 * Declares an empty subclass of PBSer bound to PBChangePasswordMessage.PBRequest, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChangePasswordMessagePBRequestSerializer : PBSer<PBChangePasswordMessage.PBRequest>
	{
	}
}
