/*
 * Declares an empty subclass of PBSer bound to PBArenaGrabFindOppsMessage, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBArenaGrabFindOppsMessageSerializer : PBSer<PBArenaGrabFindOppsMessage>
	{
	}
}
