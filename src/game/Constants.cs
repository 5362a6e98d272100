/*
 * Activity ids are plain int constants, so assemblies that use them embed the numbers at compile
 * time and must be rebuilt when one changes.
 */
namespace game
{
    /// <summary>
    /// Activity types the activity screen shows.
    /// </summary>
    public static class Constants
    {
        public const int ACTIVITY_ID_FUND = 1001;
        public const int ACTIVITY_ID_SIGNIN = 1002;
        public const int ACTIVITY_ID_RECOVER = 1003;
        public const int ACTIVITY_ID_NEW_LEVEL = 1004;
        public const int ACTIVITY_ID_EXCHANGE_SHOP_GREEN = 1005;
        public const int ACTIVITY_ID_EXCHANGE_SHOP_BLUE = 1006;
        public const int ACTIVITY_ID_BUY = 1007;
        public const int ACTIVITY_ID_JJ_CARD = 1008;
        public const int ACTIVITY_ID_JJ_CARD_NEW = 1009;
        public const int ACTIVITY_ID_PVP_RANK = 1010;
        public const int ACTIVITY_ID_MAGIC_WORD = 1011;
        /// <summary>
        /// The run of ids 1001 to 1011 breaks here, with 1026 and then 1100 following, so an id
        /// cannot be derived from its position.
        /// </summary>
        public const int ACTIVITY_ID_PHONE_CHARGE = 1026;
        public const int ACTIVITY_ID_SHOOTER = 1100;
    }
}
