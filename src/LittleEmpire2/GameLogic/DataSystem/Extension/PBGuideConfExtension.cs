using config;

namespace LittleEmpire2.GameLogic.DataSystem.Extension
{
    public static class PBGuideConfExtension
    {
        /// <summary>
        /// The guide's steps; a guide resumed at login can have its own.
        /// </summary>
        public static string GetGuideDetail(this PBGuideConf conf, bool isLogin)
        {
            return isLogin && !string.IsNullOrEmpty(conf.loginDetail) ? conf.loginDetail : conf.detail;
        }
    }
}
