/*
 * Declares an empty subclass of PBSer bound to PBChangePasswordMessage, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChangePasswordMessageSerializer : PBSer<PBChangePasswordMessage>
	{
	}
}
