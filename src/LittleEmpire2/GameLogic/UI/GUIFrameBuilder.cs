using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    public static class GUIFrameBuilder
    {
        /// <summary>
        /// The labels of a view hold text keys; each is replaced by its text in the current language.
        /// </summary>
        public static void TransformLanguage(GameObject go)
        {
            foreach (UILabel label in go.GetComponentsInChildren<UILabel>(true))
            {
                label.text = MultilanguageMgr.GetMutiText(label.text);
            }
        }
    }
}
