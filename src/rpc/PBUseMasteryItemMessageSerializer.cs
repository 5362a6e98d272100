/*
 * Closes the generic PBSer base over PBUseMasteryItemMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBUseMasteryItemMessageSerializer : PBSer<PBUseMasteryItemMessage>
	{
	}
}
