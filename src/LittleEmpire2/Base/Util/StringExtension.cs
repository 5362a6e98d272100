namespace LittleEmpire2.Base.Util
{
    public static class StringExtension
    {
        /// <summary>
        /// Turns the escapes the server writes into text ("\n", "\t", "\/", "\\") into the
        /// characters they stand for.
        /// </summary>
        public static string DecodeSlashChar(this string text)
        {
            if (text == null)
            {
                return null;
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\\' && i + 1 < text.Length)
                {
                    char next = text[++i];
                    sb.Append(next == 'n' ? '\n' : next == 't' ? '\t' : next);
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
