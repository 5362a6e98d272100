/*
 * Typed PBSer subclass for the payment-order response; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCreatePaymentOrderMessagePBResponseSerializer : PBSer<PBCreatePaymentOrderMessage.PBResponse>
	{
	}
}
