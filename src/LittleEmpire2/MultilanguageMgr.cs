using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace LittleEmpire2
{
    /// <summary>
    /// The game's texts in the player's language, read on first use from the text asset
    /// Config/Language_&lt;language&gt; (a JSON object of key and text). A key the table does not
    /// have comes back as itself.
    /// </summary>
    public static class MultilanguageMgr
    {
        public enum LanguageStyle
        {
            CanBeVertical,
            HorizontalOnly
        }

        public static string Language = "en";
        private static Dictionary<string, string> texts;

        public static string GetMutiText(string key)
        {
            if (texts == null)
            {
                TextAsset asset = Resources.Load("Config/Language_" + Language, typeof(TextAsset)) as TextAsset;
                texts = asset == null || asset.text == null ? new Dictionary<string, string>() : JsonMapper.ToObject<Dictionary<string, string>>(asset.text);
            }
            string text;
            if (key != null && texts.TryGetValue(key, out text))
            {
                return text;
            }
            return key;
        }

        /// <summary>
        /// Chinese, Japanese and Korean names may be written top to bottom.
        /// </summary>
        public static LanguageStyle GetCurrentLanguageStyle()
        {
            switch (Language)
            {
                case "zh":
                case "ja":
                case "ko":
                    return LanguageStyle.CanBeVertical;
            }
            return LanguageStyle.HorizontalOnly;
        }
    }
}
