namespace GALNOTO.REST.Service.Services.YouviData
{
    /// <summary>
    /// Temporary folder and multipart boundary limit of the install upload route.
    /// </summary>
    public static class Installation
    {
        public const string YOUVI_TMP = "YouviInstallTmp";
        public const int DEFAULT_VALUE_MULTIPART_BOUNDARY_LENGTH = RestoreConstants.DEFAULT_VALUE_MULTIPART_BOUNDARY_LENGTH;
    }

    /// <summary>
    /// Temporary folder of the updater container upload route.
    /// </summary>
    public static class Updater
    {
        public const string YOUVI_TMP = "YouviUpdaterTmp";
    }
}
