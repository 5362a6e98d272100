/*
 * Specializes PBSer for PBViewUpdate; the class body is empty.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUpdateSerializer : PBSer<PBViewUpdate>
	{
	}
}
