/*
 * Declares an empty subclass of PBSer bound to PBArenaGrabFightMessage.PBRequest, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBArenaGrabFightMessagePBRequestSerializer : PBSer<PBArenaGrabFightMessage.PBRequest>
	{
	}
}
