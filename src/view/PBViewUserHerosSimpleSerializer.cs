/*
 * Declares PBViewUserHerosSimpleSerializer as an empty subclass of PBSer over
 * PBViewUserHerosSimple.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserHerosSimpleSerializer : PBSer<PBViewUserHerosSimple>
	{
	}
}
