namespace GALNOTO.MessageBus.Common.Models.YouviData
{
    /// <summary>
    /// One database dump in a YOUVI data backup: which application and version it belongs to, the schema, the dump
    /// file in the archive and the last migration applied.
    /// </summary>
    public class YouviDBConfiguration
    {
        public string ApplicationId { get; set; }
        public string ApplicationVersion { get; set; }
        public string DatabaseName { get; set; }
        public string FileName { get; set; }
        public string LastMigrationId { get; set; }
    }
}
