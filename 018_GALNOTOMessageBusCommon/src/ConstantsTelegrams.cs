namespace GALNOTO.MessageBus.Common
{
    /// <summary>
    /// Texts of the telegram CSV export and its zip (022's TelegramsController; declared nowhere in the first commit:
    /// the column header follows the order the controller writes the columns in).
    /// </summary>
    public static partial class Constants
    {
        public const string Delimiter = ";";
        public const string TelegramCsvFormat = "Time;Priority;Flow;Source;Repeated;Routing counter;Destination;Description;Value;Data";
        public const string Priority_System = "System";
        public const string Priority_Urgent = "Urgent";
        public const string Priority_High = "High";
        public const string Priority_Low = "Low";
        public const string Flow_Outgoing = "Outgoing";
        public const string Flow_Incoming = "Incoming";
        public const string Repeated_Yes = "Yes";
        public const string Repeated_Not = "No";
        public const string DateTimeStandardFormat = "yyyyMMdd_HHmmss";
        public const string FilenameTelegramMessagesFormat = "Telegrams_{0}";
        public const string Filename_CSV = "{0}.csv";
        public const string Filename_Zip = "{0}.zip";
        public const string Filename_Zip_CompressedFormat = "application/zip";
        public const string MsgException_Generating_Telegrams = "Error while generating test telegrams";
    }
}
