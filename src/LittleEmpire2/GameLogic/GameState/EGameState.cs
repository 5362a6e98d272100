namespace LittleEmpire2.GameLogic.GameState
{
    /// <summary>
    /// The same ids as GameStateID, under the names the battle states use.
    /// </summary>
    public class EGameState
    {
        public const int Battle3D = GameStateID.ST_BATTLE3D;
        public const int GameHome = GameStateID.ST_HOME;
    }
}
