/*
 * Declares an empty subclass of PBSer bound to PBArenaGrabFightMessage, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBArenaGrabFightMessageSerializer : PBSer<PBArenaGrabFightMessage>
	{
	}
}
