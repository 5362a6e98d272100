/*
 * Declares an empty subclass of PBSer bound to PBChangePasswordMessage.PBResponse, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChangePasswordMessagePBResponseSerializer : PBSer<PBChangePasswordMessage.PBResponse>
	{
	}
}
