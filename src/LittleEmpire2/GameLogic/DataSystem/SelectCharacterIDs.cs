namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// A warrior picked for the formation: a hero has its server id and gid, a soldier only its
    /// gid; both 0 means nothing is picked.
    /// </summary>
    public class SelectCharacterIDs
    {
        public long ID;
        public int GID;

        public SelectCharacterIDs()
        {
        }

        public SelectCharacterIDs(long id, int gid)
        {
            ID = id;
            GID = gid;
        }

        public bool IsHeroData()
        {
            return ID != 0;
        }

        public bool HaveNoData()
        {
            return ID == 0 && GID == 0;
        }

        public void Clear()
        {
            ID = 0;
            GID = 0;
        }
    }
}
