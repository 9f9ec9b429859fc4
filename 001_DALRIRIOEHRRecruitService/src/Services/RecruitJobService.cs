namespace DALRIRIO.EHR.Recruit.Service.Services
{
    /// <summary>
    /// enum ประเภทของ job
    /// </summary>
    public enum ImportJobType
    {
        /// <summary>
        /// ไฟล์รายชื่อผู้สมัครสอบ
        /// </summary>
        CandidateFile,

        /// <summary>
        /// ไฟล์ผู้ระบุสอบ ระบุ Id
        /// </summary>
        CandidateFileById,

        /// <summary>
        /// ไฟล์คะแนนสอบของ ผ.ผ.
        /// </summary>
        ScoreFile,

        /// <summary>
        /// ไฟล์คะแนนสอบของ พนักงาน
        /// </summary>
        ResultFile
    }

    /// <summary>
    /// enum สถานะของ job
    /// </summary>
    public enum ImportJobStatus
    {
        /// <summary>
        /// Pending
        /// </summary>
        Pending,

        /// <summary>
        /// Running
        /// </summary>
        Running,

        /// <summary>
        /// Completed
        /// </summary>
        Completed,

        /// <summary>
        /// Failed
        /// </summary>
        Failed
    }
}
