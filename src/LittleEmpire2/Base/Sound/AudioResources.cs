namespace LittleEmpire2.Base.Sound
{
    /// <summary>
    /// The sound effects, by clip name.
    /// </summary>
    public enum AudioResources
    {
        bubble,
        clickbutton,
        drawout_item1,
        levelup,
        produce4,
        reward,
        screenup,
        technology
    }
}
