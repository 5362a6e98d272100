/*
 * Typed PBSer subclass for the empty version-check response; it has no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCheckVersionMessagePBResponseSerializer : PBSer<PBCheckVersionMessage.PBResponse>
	{
	}
}
