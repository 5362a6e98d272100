/*
 * Declares an empty subclass of PBSer bound to PBArenaGrabFindOppsMessage.PBRequest, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBArenaGrabFindOppsMessagePBRequestSerializer : PBSer<PBArenaGrabFindOppsMessage.PBRequest>
	{
	}
}
