namespace LittleEmpire2
{
    /// <summary>
    /// State ids (the values of GameStateID) under the names the UI uses.
    /// </summary>
    public enum GameStateType
    {
        Login = 3,
        Home = 13
    }
}
