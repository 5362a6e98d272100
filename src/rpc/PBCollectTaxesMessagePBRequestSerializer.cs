/*
 * Typed PBSer subclass for the empty taxes request; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCollectTaxesMessagePBRequestSerializer : PBSer<PBCollectTaxesMessage.PBRequest>
	{
	}
}
