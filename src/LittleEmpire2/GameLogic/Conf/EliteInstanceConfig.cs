namespace LittleEmpire2.GameLogic.Conf
{
    /// <summary>
    /// How much stronger the enemies of an elite level are than in the normal level.
    /// </summary>
    public class EliteInstanceConfig
    {
        public float RevisionAtk;
        public float RevisionHP;
    }
}
