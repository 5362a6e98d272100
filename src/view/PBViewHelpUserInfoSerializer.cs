/*
 * Closes the generic PBSer base over PBViewHelpUserInfo; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewHelpUserInfoSerializer : PBSer<PBViewHelpUserInfo>
	{
	}
}
