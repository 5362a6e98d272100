/*
 * Declares an empty subclass of PBSer bound to PBArenaPVPFightMessage.PBResponse, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBArenaPVPFightMessagePBResponseSerializer : PBSer<PBArenaPVPFightMessage.PBResponse>
	{
	}
}
