/*
 * Request body holding only a position type name, nested inside a position level request.
 */
namespace DALRIRIO.EHR.Recruit.Service.Requests.Recruits
{
    public class RecruitPosTypeRequest
    {
        public string posTypeName { get; set; }
    }
}
