/*
 * Holds fixed strings for the default culture, the session culture key and ASP.NET postback form
 * fields.
 */
namespace Cylavik.DTS.Core.Common
{
    public class UIConstant
    {
        public const string DefaultCulture = "en-US";
        public const string LanguageDropDownID = "Header1$ddlLanguage";
        public const string PostBackEventTarget = "__EVENTTARGET";
        public const string SessionCulture = "Culture";
    }
}
