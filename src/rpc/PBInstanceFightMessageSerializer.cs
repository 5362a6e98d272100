/*
 * Declares an empty PBSer subclass closed over the instance-fight wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBInstanceFightMessageSerializer : PBSer<PBInstanceFightMessage>
	{
	}
}
