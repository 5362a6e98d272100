/*
 * Closes the generic PBSer base over PBRegisterMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRegisterMessageSerializer : PBSer<PBRegisterMessage>
	{
	}
}
