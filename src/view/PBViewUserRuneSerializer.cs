/*
 * Declares PBViewUserRuneSerializer as an empty subclass of PBSer over PBViewUserRune.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserRuneSerializer : PBSer<PBViewUserRune>
	{
	}
}
