/*
 * Typed PBSer subclass for the shared request header; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCommonRequestSerializer : PBSer<PBCommonRequest>
	{
	}
}
