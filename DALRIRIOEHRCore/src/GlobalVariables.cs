/*
 * Shared string values for record statuses and for report export formats and display modes,
 * exposed as public static fields.
 */
namespace DALRIRIO.EHR.Core
{
    public class GlobalVariables
    {
        /// <summary>
        /// Status values are lowercase words; these fields are not readonly, so any assignment
        /// changes them for the whole process.
        /// </summary>
        public static string STATUS_ACCEPT = "accept";
        public static string STATUS_DRAFT = "draft";
        public static string STATUS_EVALUATE = "evaluate";
        public static string STATUS_REJECT = "reject";
        public static string STATUS_FINISHED = "finished";

        //REPORT
        public static string EXPRT_PDF = "PDF";
        public static string EXPORT_DOCX = "DOCX";
        public static string EXPORT_XLSX = "XLSX";
        /// <summary>
        /// Display modes are lowercase, unlike the uppercase export format codes above.
        /// </summary>
        public static string SHOWREPORT_PREVIEW = "preview";
        public static string SHOWREPORT_PDF = "pdf";
        public static string SHOWREPORT_WORD = "word";
        public static string SHOWREPORT_EXCEL = "excel";
        public static string SHOWREPORT_DOWNLOAD = "download";
        public static string SHOWREPORT_DATA = "data";

    }
}
