namespace LittleEmpire2.GameLogic.DataSystem
{
    public static class DataSysCharacter
    {
        /// <summary>
        /// The card or hero picked on the formation screen.
        /// </summary>
        public static SelectCharacterIDs CurrentActiveCharacterGID { get; set; } = new SelectCharacterIDs();
    }
}
