/*
 * Typed PBSer subclass for the prepare message; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadePrepareMessageSerializer : PBSer<PBCrusadePrepareMessage>
	{
	}
}
