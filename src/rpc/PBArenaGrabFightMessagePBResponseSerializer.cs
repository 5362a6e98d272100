/*
 * Declares an empty subclass of PBSer bound to PBArenaGrabFightMessage.PBResponse, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBArenaGrabFightMessagePBResponseSerializer : PBSer<PBArenaGrabFightMessage.PBResponse>
	{
	}
}
