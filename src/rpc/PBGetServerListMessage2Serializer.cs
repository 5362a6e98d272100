/*
 * Declares an empty PBSer subclass closed over the PBGetServerListMessage2 wrapper.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetServerListMessage2Serializer : PBSer<PBGetServerListMessage2>
	{
	}
}
