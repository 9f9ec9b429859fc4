/*
 * Lists contest-period imports after a permission check: the permission service's JSON reply is
 * parsed, and any status other than "200" returns 403 with the reply's message. Permitted calls
 * get every RecruitImport record, sorted newest year first and flattened into summaries with a
 * recruit count and, when score data exists, a nested score summary. Any exception becomes a 500
 * response.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DALRIRIO.EHR.Recruit.Service.Services;
using DALRIRIO.EHR.Recruit.Service.Data;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using DALRIRIO.EHR.Recruit.Service.Extensions;
using DALRIRIO.EHR.Recruit.Service.Requests;
using DALRIRIO.EHR.Recruit.Service.Responses;
using Microsoft.AspNetCore.Http;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using Serilog;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    public partial class RecruitController : BaseController
    {

        /// <summary>
        /// ดึงข้อมูลรอบการสอบแข่งขัน
        /// </summary>
        /// <returns>
        /// สถานะ การทำงาน
        /// </returns>
        /// <remarks>
        /// ขอบเขต รายการการแข่งขัน
        /// </remarks>
        [HttpGet("lists")]
        public async Task<ActionResult<ResponseObject>> Getlists()
        {
            try
            {
                // Asks for LIST rights on SYS_EXAM_CONTEST_PERIOD; the reply arrives as a raw JSON
                // string, not a typed result.
                var getPermission = await _permission.GetPermissionAPIAsync("LIST", "SYS_EXAM_CONTEST_PERIOD");
                var jsonData = JsonConvert.DeserializeObject<JObject>(getPermission);
                // Status is compared as text, so a reply with no status field gives null here and
                // is also refused with 403.
                if (jsonData["status"]?.ToString() != "200")
                {
                    return Error(jsonData["message"]?.ToString(), StatusCodes.Status403Forbidden);
                }

                // Sorting is by Year, then Order, then LastUpdatedAt, all descending, so within
                // one year the highest Order comes first and ties go to the latest update. Score
                // is null both when no ScoreImport is linked and when it has zero scores.
                // ResultCount counts only scores with a non-empty Number, so 10 scores with 4
                // numbered give ScoreCount 10 and ResultCount 4.
                var data = await _context.RecruitImports.AsQueryable()
                        .Include(x => x.ImportFile)
                        .Include(x => x.Recruits)
                        .Include(x => x.ScoreImport)
                            .ThenInclude(x => x.ImportFile)
                        .Include(x => x.ScoreImport)
                            .ThenInclude(x => x.Scores)
                        .OrderByDescending(x => x.Year)
                            .ThenByDescending(x => x.Order)
                            .ThenByDescending(x => x.LastUpdatedAt)
                        .Select(x =>
                            new
                            {
                                Id = x.Id, 
                                Year = x.Year,
                                Name = x.Name,
                                Order = x.Order,
                                ImportDate = x.CreatedAt.Date.ToThaiShortDate(),
                                ExamCount = x.Recruits.Count(),
                                Score = x.ScoreImport == null || x.ScoreImport.Scores.Count == 0
                                        ? null
                                        :
                                        new
                                        {
                                            ID = x.ScoreImport.Id,
                                            ImportYear = x.ScoreImport.Year,
                                            ImportDate = x.ScoreImport.CreatedAt.Date.ToThaiShortDate(),
                                            ScoreCount = x.ScoreImport.Scores.Count(),
                                            ResultCount = x.ScoreImport.Scores.Count(x => !string.IsNullOrEmpty(x.Number))
                                        },
                                CreatedUserId = x.CreatedUserId
                            })
                        .ToListAsync();


                // An empty table still returns success, with an empty list.
                return Success(data);

            }
            catch (Exception ex)
            {
                // Malformed permission JSON or a database failure ends here as a 500 carrying the
                // exception.
                return Error(ex, StatusCodes.Status500InternalServerError);
            }
        }
    }
}
