/*
 * Closes PBSer over PBViewUserBag; the class body is empty.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserBagSerializer : PBSer<PBViewUserBag>
	{
	}
}
