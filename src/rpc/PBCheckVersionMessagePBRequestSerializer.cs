/*
 * Typed PBSer subclass for the empty version-check request; it has no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCheckVersionMessagePBRequestSerializer : PBSer<PBCheckVersionMessage.PBRequest>
	{
	}
}
