/*
 * Declares PBViewUserServerInfoSerializer as an empty subclass of PBSer over PBViewUserServerInfo.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserServerInfoSerializer : PBSer<PBViewUserServerInfo>
	{
	}
}
