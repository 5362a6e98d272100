// Stand-in for the battle simulation (LBE): the ids of the game's data systems, the same as DataSysMgr's.
using LittleEmpire2.GameLogic.DataSystem;

namespace LBE
{
	public static class EDataSys
	{
		public const int EDS_USER_INFO = DataSysMgr.DATASYS_SELFUSER;

		public const int EDS_BATTLE_LIST = DataSysMgr.DATASYS_BATTLELIST;

		public const int EDS_EVENT_ADVENTURE = DataSysMgr.DATASYS_EVENT_ADVENTURE;
	}
}
