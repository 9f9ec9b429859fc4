/*
 * Serves endpoints that attach files to an examination round, remove its documents and images, and
 * send the round's passing candidates to placement. Each action first asks the permission service
 * for a right on SYS_EXAM_CONTEST_PERIOD: UPDATE for uploads, DELETE for removals and CREATE for
 * placement. When the reply's status is not "200", the action returns 403 with the service's
 * message, and only otherwise calls the recruit service. Both upload actions hand a delegate to
 * UpdateFilesAsync, which runs the permission check and the empty-form test before invoking it.
 * Exceptions are returned through Error(ex).
 */
using DALRIRIO.EHR.Recruit.Service.Responses;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    public partial class RecruitController : BaseController
    {
        #region " เอกสารและรูปของรอบการสอบ, การบรรจุ "

        /// <summary>
        /// เพิ่มเอกสารของรอบการสอบ
        /// </summary>
        /// <param name="id">Id รอบการสอบ</param>
        [HttpPut("period/doc/{id:length(36)}")]
        [DisableRequestSizeLimit]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> UpdateDocAsync(Guid id)
        {
            // The lambda is deferred, so the form files are passed to the service only after
            // UpdateFilesAsync has passed both of its checks.
            return await UpdateFilesAsync(() => _recruitService.UpdateDocAsync(id, Request.Form.Files));
        }

        /// <summary>
        /// เพิ่มรูปของรอบการสอบ
        /// </summary>
        /// <param name="id">Id รอบการสอบ</param>
        [HttpPut("period/image/{id:length(36)}")]
        [DisableRequestSizeLimit]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> UpdateImageAsync(Guid id)
        {
            return await UpdateFilesAsync(() => _recruitService.UpdateImageAsync(id, Request.Form.Files));
        }

        /// <summary>
        /// ลบเอกสารของรอบการสอบ
        /// </summary>
        /// <param name="id">Id แถวเอกสาร</param>
        [HttpDelete("period/doc/{id:length(36)}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> DeleteDocAsync(Guid id)
        {
            try
            {
                var getPermission = await _permission.GetPermissionAPIAsync("DELETE", "SYS_EXAM_CONTEST_PERIOD");
                var jsonData = JsonConvert.DeserializeObject<JObject>(getPermission);
                // Anything other than the string "200" is refused, and so is a reply with no
                // status field. A reply body that is not a JSON object throws instead and is
                // answered by the catch below.
                if (jsonData["status"]?.ToString() != "200")
                {
                    return Error(jsonData["message"]?.ToString(), StatusCodes.Status403Forbidden);
                }

                // The route id goes straight to the service, so whether an unknown id throws or is
                // ignored is decided there.
                await _recruitService.DeleteDocAsync(id);
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// ลบรูปของรอบการสอบ
        /// </summary>
        /// <param name="id">Id แถวรูป</param>
        [HttpDelete("period/image/{id:length(36)}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> DeleteImageAsync(Guid id)
        {
            try
            {
                var getPermission = await _permission.GetPermissionAPIAsync("DELETE", "SYS_EXAM_CONTEST_PERIOD");
                var jsonData = JsonConvert.DeserializeObject<JObject>(getPermission);
                if (jsonData["status"]?.ToString() != "200")
                {
                    return Error(jsonData["message"]?.ToString(), StatusCodes.Status403Forbidden);
                }

                // This mirrors document removal, with the image service call in its place.
                await _recruitService.DeleteImageAsync(id);
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// ส่งผู้สอบผ่านของรอบการสอบไปบรรจุ
        /// </summary>
        /// <param name="id">Id รอบการสอบ</param>
        /// <param name="accountStartDate">วันที่เริ่มบัญชี</param>
        [HttpPost("placement/{id:length(36)}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status403Forbidden)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> PostPlacementAsync(Guid id, DateTime accountStartDate)
        {
            try
            {
                // Placement is gated by the CREATE right, the same right the score and result
                // import endpoints require.
                var getPermission = await _permission.GetPermissionAPIAsync("CREATE", "SYS_EXAM_CONTEST_PERIOD");
                var jsonData = JsonConvert.DeserializeObject<JObject>(getPermission);
                if (jsonData["status"]?.ToString() != "200")
                {
                    return Error(jsonData["message"]?.ToString(), StatusCodes.Status403Forbidden);
                }

                // Success is returned only once the service call finishes without throwing. Any
                // failure in the placement step comes back through the catch.
                await _recruitService.UpdateAsyncRecruitToPlacement(id, accountStartDate);
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// The UPDATE right of PUT period/{id}, then the files of the form.
        /// </summary>
        private async Task<ActionResult<ResponseObject>> UpdateFilesAsync(Func<Task> update)
        {
            try
            {
                var getPermission = await _permission.GetPermissionAPIAsync("UPDATE", "SYS_EXAM_CONTEST_PERIOD");
                var jsonData = JsonConvert.DeserializeObject<JObject>(getPermission);
                if (jsonData["status"]?.ToString() != "200")
                {
                    return Error(jsonData["message"]?.ToString(), StatusCodes.Status403Forbidden);
                }

                // This test runs after the permission check, so a refused caller gets 403 even
                // when no file was sent. An empty upload is answered with status 500, not 400.
                if (Request.Form.Files == null || Request.Form.Files.Count == 0)
                {
                    return Error("ไม่พบไฟล์เพื่อทำการอัพโหลด", StatusCodes.Status500InternalServerError);
                }

                // The delegate runs only here, after both checks. An exception it throws is caught
                // below, so neither upload action needs its own try block.
                await update();
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        #endregion
    }
}
