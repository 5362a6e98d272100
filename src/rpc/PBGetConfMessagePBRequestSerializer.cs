/*
 * Declares an empty PBSer subclass closed over PBGetConfMessage.PBRequest.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetConfMessagePBRequestSerializer : PBSer<PBGetConfMessage.PBRequest>
	{
	}
}
