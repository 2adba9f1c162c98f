/*
 * Holds fixed English interface text and the branded application caption; each property returns a
 * constant string literal, so nothing is loaded at run time.
 */
namespace VALSAFENOnlineBackup.Client.Library.Resources
{
    public static class Resource
    {
        public static string GoToWebPortalButton => "Go to web portal";
        public static string ExpiredAccountLastParagraph => "Renew your account to go on backing up.";
    }
}

namespace VALSAFENOnlineBackup.Common
{
    public static class ApplicationSettings
    {
        public static string ApplicationCaptionBranded => "VALSAFEN Online Backup";
    }
}
