/*
 * Holds the fixed texts, file-name parts and format strings used by the window, the conversion
 * messages and the report and CSV code, grouped into static classes of constants. Several
 * constants are aliases of others in StringResources, so editing one text there changes every
 * alias with it. Format strings carry numbered placeholders that callers fill through
 * string.Format, so the placeholder numbers must keep matching the argument order the callers
 * pass.
 */
namespace DOCXMigrator
{
    /// <summary>
    /// Texts, names and formats of the PST migration and its report.
    /// </summary>
    internal static class StringResources
    {
        public const string StrConvert = "Convert";
        public const string StrStop = "Stop";
        /// <summary>
        /// A one-character string holding a backslash. PathSeparator has the same value, so paths
        /// joined with either are Windows-style.
        /// </summary>
        public const string DirectorySeparatorChar = "\\";
        public const string PathSeparator = DirectorySeparatorChar;
        public const string Ellipsis = "...";
        public const string NoSender = "No sender";
        public const string UnidentifiedSender = "Unidentified sender";
        public const string OutlookPSTFile = "OutlookPST_";
        public const string DefaultPstFileName = "Converted_";
        /// <summary>
        /// A custom DateTime format: four-digit year, month, day, underscore, then 24-hour time to
        /// the second. The result is a 15-character stamp that sorts in time order as text.
        /// ErrorLogTimeFormat and STRING_DATETIME_FORMAT share it.
        /// </summary>
        public const string DefaultFileTimeFormat = "yyyyMMdd_HHmmss";
        public const string PstExtension = ".pst";
        public const string PstFormatName = "PST";
        public const string DefaultFolderName = "Imported";
        /// <summary>
        /// IPF.Note is the MAPI container class of mail folders.
        /// </summary>
        public const string FolderContainerClass = "IPF.Note";
        public const string FilesFoundFormat = "{0} file(s) to convert.";
        /// <summary>
        /// Placeholders: {0} is the current position, {1} the total and {2} the file name.
        /// MSG_CONVERTING_FILEINFO reuses this text.
        /// </summary>
        public const string ProcessingFileFormat = "Converting file {0} of {1}: {2}";
        public const string MigrationStoppedByUser = "Stopped by the user.";
        /// <summary>
        /// LimitedVersionMessage, MSG_DEMO_EXPIRED_CONTACT_SUPPORT and
        /// MSG_EXPORT_OPERATION_SUCCESSFULL all resolve to this text, so editing it changes all
        /// four.
        /// </summary>
        public const string MigrationLimitReached = "The unlicensed version converts at most 5 items per run.";
        public const string MigrationCancelled = "The conversion was stopped.";
        public const string MigrationCompleted = "The conversion is complete.";
        public const string OutputFileLabel = " Output: ";
        public const string ErrorLogLabel = "Report: ";
        public const string LimitedVersionMessage = MigrationLimitReached;
        public const string FileExplorer = "Explorer.exe";
        public const string GeneralErrorSource = "Conversion";
        public const string ErrorLogTimeFormat = DefaultFileTimeFormat;
        public const string ErrorLogPrefix = "ConversionReport_";
        public const string ErrorLogExtension = ".txt";
        public const string ReportSeparator = "==================================================";
        public const string ReportTitle = "Conversion report";
        public const string ReportStartedFormat = "Started: {0}";
        public const string ReportFormatLabel = "Format: ";
        public const string ReportDestinationLabel = "Destination: ";
        /// <summary>
        /// A code page name in the form accepted by Encoding.GetEncoding.
        /// </summary>
        public const string LatinEncoding = "iso-8859-1";
    }

    /// <summary>
    /// Report lines and the fixed values of the Outlook contacts CSV.
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// {0} takes the time and {1} the name; createReportHeader fills them with DateTime.Now and
        /// the display name, and the not-converted title below works the same way.
        /// </summary>
        public const string REPORT_VCARD_CONVERSION_REPORT = "{0} - Read: {1}";
        public const string REPORT_NOT_SUPPORTED_MIGRATION = "{0} - Not converted: {1}";
        /// <summary>
        /// These three labels begin with a line break and four spaces, so each one starts its own
        /// indented line within a report entry.
        /// </summary>
        public const string REPORT_VCARD_MSG = "\r\n    Message: ";
        public const string REPORT_VCARD_INPUT_PATH = "\r\n    Input: ";
        public const string REPORT_VCARD_OUTPUT_PATH = "\r\n    Output: ";
        public const string REPORT_IS_CONVERTING = "{0} - {1}";
        /// <summary>
        /// The same text as ReportSeparator; it is drawn above and below the end title and closes
        /// the footer.
        /// </summary>
        public const string REPORT_LINE = StringResources.ReportSeparator;
        public const string REPORT_END = "End of the conversion";
        public const string REPORT_CLOSE = "Closed: {0}";
        public const string REPORT_STATUS = "Status: ";
        public const string REPORT_SUCCESS = "Completed";
        /// <summary>
        /// The status text closeReport writes for a false success flag, which SaveErrorReport
        /// passes for a stopped or failed run.
        /// </summary>
        public const string REPORT_SUCCESS_WITH_KNOWN_ERRORS = "Stopped, or ended with errors";
        /// <summary>
        /// The footer's three counts: files read, files not converted, and the sum of the two.
        /// </summary>
        public const string REPORT_PROCESSED_PSTS = "Files read: {0}";
        public const string REPORT_UNSUPPORTED_PSTS = "Files not converted: {0}";
        public const string REPORT_TOTAL_PSTS = "Files in all: {0}";
        /// <summary>
        /// Written as a fixed value in two columns of every contact row.
        /// </summary>
        public const string CSV_DEFAULT_DATE = "0/0/00";
        /// <summary>
        /// Written twice in every contact row, once on each side of the Private column.
        /// </summary>
        public const string CSV_DEFAULT_PRIORITY = "Normal";
        /// <summary>
        /// Written as the type column after each of the three e-mail addresses.
        /// </summary>
        public const string CSV_EMAIL_TYPE = "SMTP";
    }

    /// <summary>
    /// Messages of the conversion to the other formats.
    /// </summary>
    internal static class APP_MESSAGES
    {
        /// <summary>
        /// {1} is the count and {0} the target format, so the arguments are passed in the reverse
        /// of the order in which they appear in the text.
        /// </summary>
        public const string MSG_CONVERTING = "Converting {1} file(s) to {0}.";
        public const string MSG_CONVERTING_PDF_PWD = "PDF with password";
        public const string MSG_CONVERTING_PDF_IMG = "PDF of images";
        public const string MSG_CONVERTING_PDF_OCR = "searchable PDF";
        public const string MSG_CONVERTING_FILEINFO = StringResources.ProcessingFileFormat;
        public const string MSG_USER_CANCELLED = StringResources.MigrationStoppedByUser;
        public const string MSG_DEMO_EXPIRED_CONTACT_SUPPORT = StringResources.MigrationLimitReached;
        public const string MSG_GENERAL_ACTION_CANCELLED = "The conversion was stopped. Output:";
        public const string MSG_GENERAL_ACTION_DONE = "The conversion is complete. Output:";
        public const string MSG_EXPORT_OPERATION_SUCCESSFULL = StringResources.MigrationLimitReached;
        public const string MSG_CONVERSION_ERROR = StringResources.GeneralErrorSource;
    }

    /// <summary>
    /// Questions of the window and the time format of default folder names.
    /// </summary>
    internal static class STRING
    {
        public const string TRL_TXT_004 = "A task is still running. Do you want to stop it?";
        public const string TRL_TXT_005 = "Do you want to quit?";
        public const string STRING_DATETIME_FORMAT = StringResources.DefaultFileTimeFormat;
        public const string WEBPAGE_URL = "https://www.example.com/";
    }

    /// <summary>
    /// Texts of the source scan and the destination mode.
    /// </summary>
    internal static class RESULT
    {
        public const string TXT_BSELECT_DEF_FILE_PATH = "Default folder";
        public const string TXT_TOTAL_DEF_FOLDERS = "added. Scanning for PST files...";
    }
}
