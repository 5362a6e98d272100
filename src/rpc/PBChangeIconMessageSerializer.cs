/*
 * Declares an empty subclass of PBSer bound to PBChangeIconMessage, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChangeIconMessageSerializer : PBSer<PBChangeIconMessage>
	{
	}
}
