/// <summary>
/// The tappable buildings of the town.
/// </summary>
public enum HomeBuildingType
{
    HeroAltar,
    HeroTavern,
    ArtFact,
    ExpeditionCamp,
    AllianceTown,
    Warmill,
    AncientBattleG,
    Crusade,
    MysteryLand
}
