using config;
using LittleEmpire2.GameLogic.Conf.Extension;

namespace LittleEmpire2.GameLogic
{
    public static class PBHeroDestinyConfExtension
    {
        /// <summary>
        /// The attribute a destiny level gives, e.g. "Attack +30".
        /// </summary>
        public static string GetAttriDesc(this PBHeroDestinyConf conf)
        {
            PBAttributeConf attr = App.Game.ConfigureMgr.GetAttributeConf(conf.attr1Type);
            return (attr == null ? string.Empty : attr.GetText()) + " +" + conf.att1Value;
        }
    }
}
