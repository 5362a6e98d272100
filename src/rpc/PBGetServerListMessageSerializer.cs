/*
 * Declares an empty PBSer subclass closed over the PBGetServerListMessage wrapper.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetServerListMessageSerializer : PBSer<PBGetServerListMessage>
	{
	}
}
