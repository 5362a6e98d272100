/*
 * Typed PBSer subclass for the account wrapper class; it has no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCreateAccountMessageSerializer : PBSer<PBCreateAccountMessage>
	{
	}
}
