/*
 * Typed PBSer subclass for the version-check wrapper; it has no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCheckVersionMessageSerializer : PBSer<PBCheckVersionMessage>
	{
	}
}
