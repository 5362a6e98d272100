namespace LittleEmpire2.GameLogic.GameState.AdventureState
{
    /// <summary>
    /// The chapter-select map of the story levels (scene "InstanceChapterSelectScene"); nothing
    /// switches to it in this source.
    /// </summary>
    public class AdventureChapterState : GameState
    {
        public AdventureChapterState(int id) : base(id)
        {
        }

        public override void Enter(GameStateParam param)
        {
            Logger.Log("AdventureChapter State Begin...");
            App.Game.LogicSceneMgr.OperationMgr = null;
        }

        public enum AdventureMode
        {
            Normal
        }
    }
}
