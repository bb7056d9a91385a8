namespace BraveBex.Commons
{
    public partial class SSConstLanguage
    {
        // Language
        public static SSConstLanguage LanguageData = new SSConstLanguage();
    }
}
