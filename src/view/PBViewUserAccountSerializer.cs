/*
 * PBSer specialization for PBViewUserAccount; nothing is declared here.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserAccountSerializer : PBSer<PBViewUserAccount>
	{
	}
}
