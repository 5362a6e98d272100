/*
 * Closes the generic PBSer base over PBSetNameUseMojoMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSetNameUseMojoMessageSerializer : PBSer<PBSetNameUseMojoMessage>
	{
	}
}
