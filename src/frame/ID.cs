namespace frame
{
    /// <summary>
    /// Frame ids the activity screen opens, as GUIFrameID gives them.
    /// </summary>
    public static class ID
    {
        public const int GUIFrame_ID_ActiCodeActivityUI = GUIFrameID.ActivationCodeFrame;
        public const int GUIFrame_ID_RankActivityRewardUIFrame = GUIFrameID.RankActivityRewardUIFrame;
    }
}
