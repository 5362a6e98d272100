/*
 * Gives an attribute config its display text by looking up its nameId.
 */
using config;

namespace LittleEmpire2.GameLogic.Conf.Extension
{
    public static class PBAttributeConfExtension
    {
        public static string GetText(this PBAttributeConf conf)
        {
            return MultilanguageMgr.GetMutiText(conf.nameId);
        }
    }
}
