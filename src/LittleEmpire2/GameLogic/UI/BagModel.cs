namespace LittleEmpire2.GameLogic.UI
{
    public class BagModel
    {
        /// <summary>
        /// What the bag is shown for.
        /// </summary>
        public enum BagMode
        {
            TRAINNING,
        }
    }
}
