using DALRIRIO.EHR.Domain.Models.Recruit;
using DALRIRIO.EHR.Recruit.Service.Extensions;
using DALRIRIO.EHR.Recruit.Service.Requests;
using DALRIRIO.EHR.Recruit.Service.Response.Recruits;
using DALRIRIO.EHR.Recruit.Service.Responses;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    /// <summary>
    /// Routes are versioned through the {version:apiVersion} segment, so a request reaches this
    /// controller only as api/v1.0/recruit and every action requires an authenticated caller.
    /// </summary>
    [Route("api/v{version:apiVersion}/recruit")]
    [ApiVersion("1.0")]
    [ApiController]
    [Produces("application/json")]
    [Authorize]
    [SwaggerTag("จัดการข้อมูลการสอบแข่งขัน")]
    public class RecruitController : BaseController
    {
        #region " Properties "

        #endregion

        #region " Methods "

        #region Private functions

        #endregion
        #endregion
    }
}
