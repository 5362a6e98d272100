using LittleEmpire2.GameLogic.UI.Utils;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Loads the atlases that every screen shares.
    /// </summary>
    public static class GuiAssetRegister
    {
        public static void RegisterGuiFrameCommonAssetes()
        {
            UIUtils.IconAtlas = LoadAtlas("IconAtlas");
            UIUtils.ArtifactAtlas = LoadAtlas("ArtifactAtlas");
            UIUtils.SkillAtlas = LoadAtlas("SkillAtlas");
            UIUtils.ItemAtlas = LoadAtlas("ItemAtlas");
            UIUtils.UICommonAtlas = LoadAtlas("UICommonAtlas");
            UIUtils.HeadAtlas = LoadAtlas("HeadAtlas");
        }

        /// <summary>
        /// An atlas without a view file stays null.
        /// </summary>
        private static UIAtlas LoadAtlas(string name)
        {
            GameObject go = App.ResourceMgr.LoadRes("Atlas/" + name) as GameObject;
            return go != null ? go.GetComponent<UIAtlas>() : null;
        }
    }
}
