/*
 * Declares an empty PBSer subclass closed over the random-user wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetRandomUserMessageSerializer : PBSer<PBGetRandomUserMessage>
	{
	}
}
