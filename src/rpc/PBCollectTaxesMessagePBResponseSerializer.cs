/*
 * Typed PBSer subclass for the empty taxes response; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCollectTaxesMessagePBResponseSerializer : PBSer<PBCollectTaxesMessage.PBResponse>
	{
	}
}
