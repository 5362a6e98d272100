/*
 * Typed PBSer subclass for the payment-order request; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCreatePaymentOrderMessagePBRequestSerializer : PBSer<PBCreatePaymentOrderMessage.PBRequest>
	{
	}
}
