/*
 * Declares PBViewUserSimpleSerializer as an empty subclass of PBSer over PBViewUserSimple.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserSimpleSerializer : PBSer<PBViewUserSimple>
	{
	}
}
