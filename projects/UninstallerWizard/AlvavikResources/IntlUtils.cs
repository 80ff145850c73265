using System.Globalization;

namespace AlvavikResources
{
    public static class IntlUtils
    {
        /// <summary>
        /// string.Format in the wizard's culture; link ids passed in end up in the text's links.
        /// </summary>
        public static string StringFormat(string format, params string[] args)
        {
            return string.Format(Intl.Culture, format, args);
        }

        /// <summary>
        /// The language of the web pages to open: that of Intl.Culture, English when none is set.
        /// </summary>
        public static CultureInfo WebSupportedCulture
        {
            get
            {
                if (Intl.Culture == null || Intl.Culture.Name.Length == 0)
                    return new CultureInfo("en");
                return new CultureInfo(Intl.Culture.TwoLetterISOLanguageName);
            }
        }
    }
}
