namespace GALNOTO.REST.Service.Services.YouviData
{
    /// <summary>
    /// Names the restore route uses: the header carrying the crypto session, its temporary folders, the key of the
    /// protected database dumps and the parts of their file names ("{database}_protected_{timestamp}.sql").
    /// </summary>
    public static class RestoreConstants
    {
        public const string TypeRestore = "TypeRestore";
        public const string YOUVI_TMP = "YouviTmp";
        public const string YOUVI_TMP_FILE = "Restore";
        public const int DEFAULT_VALUE_MULTIPART_BOUNDARY_LENGTH = 70;
        public const string EXTERNAL_MODULE_START_DIR = "ProjectData";
        public const string EXTERNAL_MODULE_DIR_TO_COPY = "ProjectData/";
        public const string EXTERNAL_MODULE_MOVE_DIRECTORY = "Restored external module file ";
        public const string EXTERNAL_MODULE_MOVE_FAIL = "Restoring the external module files failed";
        /// <summary>
        /// The main database (youvi, or YOUVI_DB_NAME): a dump named after it is the main database, restored with
        /// the migration afterwards; its name is also the key its dump is protected with.
        /// </summary>
        public static string YOUVI_DATA => GALNOTO.Database.DAL.Helpers.ConnectionStringManager.Instance.Connection.Database;
        public const string DEFAULT_VALUE_LAST_INDEXOF = "_protected_";
        public const string YOUVI_UNZIP = ".sql";
    }
}
