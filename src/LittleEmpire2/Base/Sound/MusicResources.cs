namespace LittleEmpire2.Base.Sound
{
    /// <summary>
    /// The background music, by clip name.
    /// </summary>
    public enum MusicResources
    {
        city,
        fight
    }
}
