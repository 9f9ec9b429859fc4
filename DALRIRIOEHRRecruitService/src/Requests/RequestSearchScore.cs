namespace DALRIRIO.EHR.Recruit.Service.Requests
{
    /// <summary>
    /// ค้นหาผู้สมัครสอบพร้อมคะแนน
    /// </summary>
    public class RequestSearchScore
    {
        public string? keyword { get; set; }
        /// <summary>
        /// pass, notpass หรือ missed_exam
        /// </summary>
        public string? ExamResult { get; set; }
        public int Page { get; set; } = 1;
        public int PageSize { get; set; } = 10;
    }
}
