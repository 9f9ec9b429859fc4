namespace DALRIRIO.EHR.Recruit.Service.Core
{
    /// <summary>
    /// Global error message
    /// </summary>
    public class GlobalMessages
    {
        /// <summary>
        /// FileNotFoundOnServer
        /// </summary>
        public const string FileNotFoundOnServer = "ไม่พบไฟล์ในระบบ!!";

        /// <summary>
        /// CannotInsertToDatabase
        /// </summary>
        public const string CannotInsertToDatabase = "ไม่สามารถบันทึกลงฐานข้อมูลได้!!";

        /// <summary>
        /// InvalidRequestParam
        /// </summary>
        public const string InvalidRequestParam = "Request parameter ไม่ถูกต้อง!!";

        /// <summary>
        /// ไม่มีไฟล์ เพื่ออัพโหลด
        /// </summary>
        public const string NoFileToUpload = "ไม่พบไฟล์เพื่อทำการอัพโหลด";

        /// <summary>
        /// ไม่พบข้อมูลในระบบ
        /// </summary>
        public const string DataNotFound = "ไม่พบข้อมูลในระบบ";

        /// <summary>
        /// ไม่พบข้อมูลผลการสอบ
        /// </summary>
        public const string InvalidExamScore = "ไม่พบข้อมูลผลการสอบ กรุณาตรวจสอบความถูกต้องอีกครั้ง!";
    }
}
