/*
 * Typed PBSer subclass for the shared response header; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCommonResponseSerializer : PBSer<PBCommonResponse>
	{
	}
}
