/*
 * Closes the generic PBSer base over PBSendClientErrorMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSendClientErrorMessageSerializer : PBSer<PBSendClientErrorMessage>
	{
	}
}
