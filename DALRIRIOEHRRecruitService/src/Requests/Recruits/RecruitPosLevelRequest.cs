/*
 * Request body pairing a position level name with one nested position type, created non-null.
 */
namespace DALRIRIO.EHR.Recruit.Service.Requests.Recruits
{
    public class RecruitPosLevelRequest
    {
        public string posLevelName { get; set; }
        public RecruitPosTypeRequest posTypes { get; set; } = new RecruitPosTypeRequest();
    }
}
