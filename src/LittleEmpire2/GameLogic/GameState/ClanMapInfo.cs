namespace LittleEmpire2.GameLogic.GameState
{
    using view;

    /// <summary>
    /// What BuildingState.ToClanMap is given: the alliance-war status the map shows.
    /// </summary>
    public class ClanMapInfo
    {
        public PBAllianceWarStatus Status;

        public ClanMapInfo(PBAllianceWarStatus status)
        {
            this.Status = status;
        }
    }
}
