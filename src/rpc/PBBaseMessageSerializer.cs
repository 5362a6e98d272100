/*
 * Declares an empty subclass of PBSer bound to PBBaseMessage, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBBaseMessageSerializer : PBSer<PBBaseMessage>
	{
	}
}
