/*
 * Closes the generic PBSer base over PBSelectHeroMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSelectHeroMessageSerializer : PBSer<PBSelectHeroMessage>
	{
	}
}
