using DALRIRIO.EHR.Recruit.Service.Extensions;
using DALRIRIO.EHR.Recruit.Service.Requests;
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
    public partial class RecruitController : BaseController
    {
        #region " Properties "

        #endregion

        #region " Methods "

        #region Private functions

        #endregion
        #endregion
    }
}
