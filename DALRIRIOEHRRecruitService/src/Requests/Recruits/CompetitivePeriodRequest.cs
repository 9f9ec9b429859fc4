/*
 * Date range and row limit that CMS asks for when reading open application periods.
 */
namespace DALRIRIO.EHR.Recruit.Service.Requests.Recruits
{
    /// <summary>
    /// ช่วงวันที่ประกาศรับสมัครที่ CMS ต้องการ
    /// </summary>
    public class CompetitivePeriodRequest
    {
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int Limit { get; set; }
    }
}
