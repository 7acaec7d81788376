using System.Globalization;

namespace ZaldeVex
{
    /// <summary>
    /// The login screen's logic.
    /// </summary>
    public class LoginMediator
    {
        /// <summary>
        /// Texts follow the device's language: Chinese, or English for any other.
        /// </summary>
        public static void InitLanguage()
        {
            bool chinese = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh";
            Translator.Instance.mLanguage = chinese ? "ZhCn" : "En";
        }
    }
}
