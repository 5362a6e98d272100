/*
 * Declares an empty PBSer subclass closed over the PBGetConfMessage wrapper.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetConfMessageSerializer : PBSer<PBGetConfMessage>
	{
	}
}
