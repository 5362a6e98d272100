/*
 * Declares an empty subclass of PBSer bound to PBArenaPVPFightMessage.PBRequest, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBArenaPVPFightMessagePBRequestSerializer : PBSer<PBArenaPVPFightMessage.PBRequest>
	{
	}
}
