/*
 * Creates a recruitment exam period record from the posted request. It first checks the caller's
 * CREATE permission on SYS_EXAM_CONTEST_PERIOD, then copies the request fields into a new
 * RecruitImport stamped with the current user and time. It then asks the organisation API for the
 * head officer and stores that name and position on the record as its authoriser. Any exception is
 * turned into an error response, and nothing is saved unless SaveChangesAsync is reached.
 */
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using DALRIRIO.EHR.Recruit.Service.Requests.Recruits;
using DALRIRIO.EHR.Recruit.Service.Responses;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Swashbuckle.AspNetCore.Annotations;
using System.Security.Claims;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    public partial class RecruitController : BaseController
    {
        #region " Methods "

        /// <summary>
        /// เพิ่มข้อมูลการสอบแข่งขัน
        /// </summary>
        /// <param name="req">Body Req</param>
        [HttpPost("period")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> PostPeriodAsync([FromBody] PostRecruitImportRequest req)
        {
            try
            {
                var getPermission = await _permission.GetPermissionAPIAsync("CREATE", "SYS_EXAM_CONTEST_PERIOD");
                dynamic jsonData = JsonConvert.DeserializeObject<JObject>(getPermission);
                // The permission service answers with JSON whose status is compared as text, so
                // only the exact string "200" passes; any other value, or a missing status,
                // returns 403 with the service's message.
                if (jsonData["status"]?.ToString() != StatusCodes.Status200OK.ToString())
                {
                    return Error(jsonData["message"]?.ToString(), StatusCodes.Status403Forbidden);
                }

                // This check runs after the permission check, so a caller without permission gets
                // 403 even when the body is empty.
                if (req == null)
                    return Error("Request parameter ไม่ถูกต้อง!!", StatusCodes.Status400BadRequest);

                var import = new RecruitImport
                {
                    Year = req.Year,
                    Name = req.Name,
                    Order = req.Order,
                    Detail = req.Detail,
                    Fee = req.Fee,
                    AnnouncementStartDate = req.AnnouncementStartDate,
                    AnnouncementEndDate = req.AnnouncementEndDate,
                    RegisterStartDate = req.RegisterStartDate,
                    RegisterEndDate = req.RegisterEndDate,
                    ExamDate = req.ExamDate,
                    PaymentStartDate = req.PaymentStartDate,
                    PaymentEndDate = req.PaymentEndDate,
                    Note = req.Note,
                    AnnouncementDate = req.AnnouncementDate,
                    CreatedAt = DateTime.Now,
                    CreatedUserId = UserId ?? "",
                    CreatedFullName = FullName ?? "System Administrator",
                };

                // The head officer lookup reuses the caller's bearer token, with any "Bearer "
                // prefix removed so it is not doubled, together with the configured API key.
                var apiUrl = _configuration["API"] + "/org/find/head/officer";
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token.Replace("Bearer ", ""));
                    client.DefaultRequestHeaders.Add("api_key", _configuration["API_KEY"]);
                    var _req = new HttpRequestMessage(HttpMethod.Get, apiUrl);

                    // Send the GET request
                    var _res = await client.SendAsync(_req);
                    var _result = await _res.Content.ReadAsStringAsync();
                    // A failed lookup is not treated as an error: the record is still saved, only
                    // without AuthName and AuthPosition set.
                    if (_res.IsSuccessStatusCode)
                    {
                        // A null name or position becomes an empty string; if result itself is
                        // absent, the member access throws and the catch returns an error before
                        // anything is saved.
                        dynamic org = JsonConvert.DeserializeObject(_result);
                        import.AuthName = org.result.name != null ? org.result.name : "";
                        import.AuthPosition = org.result.position != null ? org.result.position : "";
                    }
                }

                await _context.RecruitImports.AddAsync(import);
                await _context.SaveChangesAsync();
                // The response carries the entity as saved, including the authoriser fields taken
                // from the lookup.
                return Success(import);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }
      #endregion
    }
}
