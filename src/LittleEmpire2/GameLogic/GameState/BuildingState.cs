namespace LittleEmpire2.GameLogic.GameState
{
    using LittleEmpire2.GameLogic.Operation;

    /// <summary>
    /// The older main-city state (scene "zhucheng"); HomeState took its place and nothing switches
    /// to it any more.
    /// </summary>
    public class BuildingState : GameState
    {
        /// <summary>
        /// Set when an alliance-war replay starts from the alliance battle frame, so the way back
        /// lands on the war map; ToClanMap clears it.
        /// </summary>
        public static bool needGoToWarMap;

        public BuildingState(int id) : base(id)
        {
        }

        public override void Enter(GameStateParam param)
        {
            Logger.Log("Building State Begin...");
            this.ToNormalOperation();
        }

        public void ToNormalOperation()
        {
            App.Game.LogicSceneMgr.OperationMgr = new HomeOperationMgr();
        }

        public void ToClanMap(ClanMapInfo info)
        {
            needGoToWarMap = false;
        }
    }
}
