/*
 * An empty subclass of PBEnumSer over the nested PBViewUserSimple.UserSex enum.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserSimpleUserSexSerializer : PBEnumSer<PBViewUserSimple.UserSex>
	{
	}
}
