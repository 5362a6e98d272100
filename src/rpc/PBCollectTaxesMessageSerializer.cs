/*
 * Typed PBSer subclass for the taxes wrapper class; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCollectTaxesMessageSerializer : PBSer<PBCollectTaxesMessage>
	{
	}
}
