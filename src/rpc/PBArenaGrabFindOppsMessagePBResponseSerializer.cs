/*
 * Declares an empty subclass of PBSer bound to PBArenaGrabFindOppsMessage.PBResponse, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBArenaGrabFindOppsMessagePBResponseSerializer : PBSer<PBArenaGrabFindOppsMessage.PBResponse>
	{
	}
}
