using config;
using UnityEngine;
using view;

namespace LittleEmpire2.GameLogic.UI.Utils
{
    /// <summary>
    /// Sprite and colour choices shared by the screens, and shortcuts that open common frames.
    /// </summary>
    public static class UIUtils
    {
        /// <summary>
        /// Set by GuiAssetRegister before the first screen opens.
        /// </summary>
        public static UIAtlas IconAtlas;
        public static UIAtlas ArtifactAtlas;
        public static UIAtlas SkillAtlas;
        public static UIAtlas ItemAtlas;
        public static UIAtlas UICommonAtlas;
        public static UIAtlas HeadAtlas;

        /// <summary>
        /// Name colours from quality 0 (white) up to 4 (orange); higher qualities keep orange.
        /// </summary>
        private static readonly Color[] qualityColors =
        {
            Color.white, new Color(0.2f, 0.9f, 0.2f), new Color(0.2f, 0.6f, 1f), new Color(0.8f, 0.3f, 1f), new Color(1f, 0.6f, 0.1f),
        };

        /// <summary>
        /// The rewards, a line each: the name (with the level) and the count.
        /// </summary>
        public static string GetRewardLines(System.Collections.Generic.IEnumerable<PBViewReward> rewards)
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            foreach (PBViewReward reward in rewards)
            {
                text.AppendLine(((GlobalType)reward.type).GetName(reward.level) + " x" + reward.count);
            }
            return text.ToString();
        }

        /// <summary>
        /// A button cloned from the template into the grid, with its name, its label's text and the click given (none
        /// for null).
        /// </summary>
        public static GameObject AddButton(UIGrid grid, GameObject template, string name, string text, UIEventListener.VoidDelegate onClick)
        {
            GameObject item = NGUITools.AddChild(grid.gameObject, template);
            item.name = name;
            item.SetActive(true);
            item.GetComponentInChildren<UILabel>().text = text;
            UIEventListener.Get(item).onClick = onClick;
            return item;
        }

        /// <summary>
        /// A row cloned from the template into the grid, with its name and the text of its "Name" label.
        /// </summary>
        public static GameObject AddRow(UIGrid grid, GameObject template, string name, string text)
        {
            GameObject row = NGUITools.AddChild(grid.gameObject, template);
            row.name = name;
            row.SetActive(true);
            row.transform.Find("Name").GetComponent<UILabel>().text = text;
            return row;
        }

        public static string GetUserIcon(int iconId)
        {
            return "head_" + iconId;
        }

        /// <summary>
        /// The main character's head follows the player's sex: 0 is the man.
        /// </summary>
        public static string GetUserHeroIconName(int sex)
        {
            return sex == 0 ? "ui_common_icon_men" : "ui_common_icon_women";
        }

        public static string GetHeroFrameByQuality(int quality)
        {
            return "ui_common_itemframe_" + quality;
        }

        public static string GetFrameDecorationByHeroGrade(int grade)
        {
            return "ui_common_decoration_" + grade;
        }

        public static string GetStarSpriteByHeroStar(int star)
        {
            return "ui_common_icon_star" + star;
        }

        public static Color GetTextColorByHeroQuality(int quality)
        {
            return qualityColors[System.Math.Max(0, System.Math.Min(quality, qualityColors.Length - 1))];
        }

        /// <summary>
        /// The text key of a hero type.
        /// </summary>
        public static string GetHeroTypeText(int type)
        {
            return "hero_type_" + type;
        }

        public static void ShowBuyDiamondFrame()
        {
            App.Game.GUIFrameMgr.Active(GUIFrameID.BuyDiamondFrame);
        }

        public static void ShowHeroInfoDetailAttr(PBViewHero hero, HeroAttrDetailFrameOpenMode mode)
        {
            HeroAttrDetailFrame frame = (HeroAttrDetailFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameID.HeroAttrDetailFrame);
            App.Game.GUIFrameMgr.DeActive(GUIFrameID.HeroAttrDetailFrame, false);
            frame.Hero = hero;
            frame.OpenMode = mode;
            App.Game.GUIFrameMgr.Active(GUIFrameID.HeroAttrDetailFrame);
        }

        /// <summary>
        /// Tells what the item behind a tapped reward icon is.
        /// </summary>
        public static void OnIconClickShowTips(int gid, int count, bool showCount, int offsetX, int offsetY)
        {
            PBItemConf conf = App.Game.ConfigureMgr.GetItemConf(gid);
            if (conf != null)
            {
                UICommon.ShowToast(MultilanguageMgr.GetMutiText(conf.nameId) + "\n" + MultilanguageMgr.GetMutiText(conf.descId));
            }
        }
    }
}
