namespace LittleEmpire2.GameLogic.DataSystem.Extension
{
    /// <summary>
    /// Artifact qualities, in the order of the quality numbers in the artifact config.
    /// </summary>
    public enum ArtifactQualityColor
    {
        White,
        Green,
        Blue,
        Purple
    }
}
