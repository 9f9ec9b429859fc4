using Microsoft.AspNetCore.Mvc;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    public partial class RecruitController : BaseController
    {
    }
}
