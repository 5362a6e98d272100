/*
 * Closes the generic PBSer base over the nested PBViewCrusade.PBOpponent type.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewCrusadePBOpponentSerializer : PBSer<PBViewCrusade.PBOpponent>
	{
	}
}
