using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2
{
    /// <summary>
    /// State ids (the values of GameStateID) under the names the UI uses.
    /// </summary>
    public enum GameStateType
    {
        Login = GameStateID.ST_LOGIN,
        Home = GameStateID.ST_HOME
    }
}
