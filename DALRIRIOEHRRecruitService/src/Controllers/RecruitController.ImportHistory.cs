/*
 * Serves a GET endpoint that returns the import history records belonging to one recruit import,
 * newest first. It first asks the permission service about the caller and stops with a 403
 * carrying that service's message unless the reply's status is "200". Otherwise it queries the
 * history table filtered by the parent import's Id. Any exception, including an unparsable
 * permission reply, becomes a 500 response.
 */
using DALRIRIO.EHR.Recruit.Service.Data;
using DALRIRIO.EHR.Recruit.Service.Extensions;
using DALRIRIO.EHR.Recruit.Service.Models;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using DALRIRIO.EHR.Recruit.Service.Responses;
using DALRIRIO.EHR.Recruit.Service.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Swashbuckle.AspNetCore.Annotations;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    public partial class RecruitController : BaseController
    {
        #region " API1 " 
        /// <summary>
        /// รายละเอียดการนำเข้าข้อมูล 
        /// </summary>
        /// <param name="id">Id การนำเข้าข้อมูล</param>
        /// <returns>
        /// ประวัติการนำเข้าข้อมูล เรียงจากล่าสุด
        /// </returns>
        /// <response code="200">ทำรายการสำเร็จ</response>
        /// <response code="401">Token หมดอายุ/ไม่ถูกต้อง</response>
        /// <response code="403">บทบาทไม่ถูกต้อง</response>
        /// <response code="500">Server Error</response>
        [HttpGet("history/{id:length(36)}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> GetImportHistoryAsync(Guid id)
        {
            try
            {
                var getPermission = await _permission.GetPermissionAPIAsync("GET", "SYS_EXAM_CONTEST_PERIOD");

                dynamic jsonData = JsonConvert.DeserializeObject<JObject>(getPermission);
                // The status is compared as text, so a reply with no status field also yields null
                // here and is refused.
                if (jsonData["status"]?.ToString() != "200")
                {
                    return Error(jsonData["message"]?.ToString(), StatusCodes.Status403Forbidden);
                }
                // Include loads each record's parent import so it is returned with the record; an
                // Id with no history gives an empty list, still sent as success.
                var data = await _context.RecruitImportHistories
                .Include(x => x.RecruitImport)
                .Where(x => x.RecruitImport.Id == id).OrderByDescending(x => x.CreatedAt)
                .ToListAsync();
                return Success(data);
            }
            catch (Exception ex)
            {
                return Error(ex, (int)HttpStatusCode.InternalServerError);
            }
        }

        #endregion

    }
}
