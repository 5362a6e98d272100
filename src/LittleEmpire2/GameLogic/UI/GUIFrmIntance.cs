namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Screens the battle screen opens beside itself.
    /// </summary>
    public enum GUIFrmIntance
    {
        FORMATION_FRAME = GUIFrameID.FormationFrame,
        BATTLE_FORMATION = GUIFrameID.FightHeroPrepareFrame,
        RUNE_ACTION_EDIT = GUIFrameID.RuneActiveFrame,
        BATTLE_RUNE = GUIFrameID.RuneFrame,
    }
}
