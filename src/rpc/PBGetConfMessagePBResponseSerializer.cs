/*
 * Declares an empty PBSer subclass closed over PBGetConfMessage.PBResponse.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetConfMessagePBResponseSerializer : PBSer<PBGetConfMessage.PBResponse>
	{
	}
}
