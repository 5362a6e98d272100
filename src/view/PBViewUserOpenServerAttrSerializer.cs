/*
 * An empty subclass of PBSer over PBViewUserOpenServerAttr, adding no members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserOpenServerAttrSerializer : PBSer<PBViewUserOpenServerAttr>
	{
	}
}
