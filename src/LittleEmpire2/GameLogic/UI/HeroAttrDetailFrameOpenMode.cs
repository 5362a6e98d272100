namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Where the hero attribute detail frame was opened from.
    /// </summary>
    public enum HeroAttrDetailFrameOpenMode
    {
        EFromHeroInfo,
        EFromLottery,
    }
}
