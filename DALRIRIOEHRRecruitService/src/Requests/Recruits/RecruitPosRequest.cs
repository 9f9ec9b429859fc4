namespace DALRIRIO.EHR.Recruit.Service.Requests.Recruits
{
    /// <summary>
    /// ระดับตำแหน่งที่ได้จาก org service (/org/pos/level)
    /// </summary>
    public class RecruitPosRequest
    {
        public List<RecruitPosLevelRequest> result { get; set; } = new List<RecruitPosLevelRequest>();
    }
}
