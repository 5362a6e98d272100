/*
 * Closes the generic PBSer base over PBViewCrusade with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewCrusadeSerializer : PBSer<PBViewCrusade>
	{
	}
}
