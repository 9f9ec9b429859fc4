/*
 * Receives spreadsheet uploads of exam scores or exam results for an existing recruit import
 * record, and reports on their processing. Each upload endpoint checks CREATE permission on
 * SYS_EXAM_CONTEST_PERIOD, saves the first uploaded file under a tmp folder in the content root,
 * and hands it to a background queue as a job. The request does not process the file itself. The
 * job tracker registers the job before it is enqueued, so the jobId in the response can already be
 * looked up. Clients then poll the status endpoint with that jobId to follow progress and see the
 * outcome.
 */
using DALRIRIO.EHR.Recruit.Service.Data;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using DALRIRIO.EHR.Recruit.Service.Responses;
using DALRIRIO.EHR.Recruit.Service.Services;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    public partial class RecruitController : BaseController
    {
        #region " File Managements "
        /// <summary>
        /// นำเข้าข้อมูลคะแนน
        /// </summary>
        /// <param name="id">Id การนำเข้าข้อมูลเดิม</param>
        [HttpPost("score/{id:length(36)}")]
        [DisableRequestSizeLimit]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> ImportScoreFileAsync(Guid id)
        {

            // The permission service returns a JSON string. Any status other than "200", including
            // a missing one, ends the request with 403 and the service's message.
            var getPermission = await _permission.GetPermissionAPIAsync("CREATE", "SYS_EXAM_CONTEST_PERIOD");
            dynamic jsonData = JsonConvert.DeserializeObject<JObject>(getPermission);
            if (jsonData["status"]?.ToString() != "200")
            {
                return Error(jsonData["message"]?.ToString(), StatusCodes.Status403Forbidden);
            }

            // The tmp folder is created on first use. This step runs before the try block, so a
            // failure here is not turned into the 500 response below.
            var tmpDir = Path.Combine(_webHostEnvironment.ContentRootPath, "tmp");
            if (!Directory.Exists(tmpDir))
                Directory.CreateDirectory(tmpDir);
            // The name is "s_" plus a 14-digit local timestamp to the second and a unique suffix;
            // the result endpoint uses "r_" to keep the two kinds apart.
            var importFile = Path.Combine(tmpDir, $"s_{DateTime.Now:ddMMyyyyHHmmss}_{Guid.NewGuid():N}.xlsx");
            var import_doc_id = "";
            try
            {

                // A missing file is rejected before the record lookup and before anything is
                // written to disk.
                if (Request.Form.Files is null || Request.Form.Files.Count == 0)
                {
                    return Error("ไม่พบไฟล์เพื่อทำการอัพโหลด", StatusCodes.Status500InternalServerError);
                }

                // The import record only has to exist. Checking it before saving means an unknown
                // id leaves no file in tmp.
                var rec_import = await _context.RecruitImports.AsQueryable()
                        .FirstOrDefaultAsync(x => x.Id == id);
                if (rec_import is null)
                    return Error("ไม่พบข้อมูลในระบบ", StatusCodes.Status404NotFound);

                // Only the first uploaded file is used, and any further files in the form are
                // ignored.
                var file = Request.Form.Files[0];
                // The using block closes the stream before the job is created, so the queued
                // worker gets a fully written file.
                using (var stream = new FileStream(importFile, FileMode.Create))
                {
                    await file.CopyToAsync(stream);
                }
                // The job carries the saved file path, the import record id and the caller's
                // identity, because the worker runs outside this request.
                var job = _importJobTracker.CreateJob(new ImportJobInfo
                {
                    JobType = ImportJobType.ScoreFile,
                    ImportFile = importFile,
                    RecruitImportId = id,
                    ImportDocId = import_doc_id,
                    UserId = UserId,
                    FullName = FullName,
                });
                await _importJobQueue.EnqueueAsync(job);
                // The response only confirms queuing. Whether the import succeeded is known only
                // through GetImportStatus.
                return Success(new { jobId = job.JobId, status = "queued" });

            }
            catch (Exception ex)
            {
                return Error(ex, StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        /// นำเข้าข้อมูลผลสอบ
        /// </summary>
        /// <param name="id">Id การนำเข้าข้อมูงเดิม</param>
        [HttpPost("result/{id:length(36)}")]
        [DisableRequestSizeLimit]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> ImportResultFileAsync(Guid id)
        {
            // Follows the same steps as the score upload, with an "r_" file prefix, the ResultFile
            // job type and no ImportDocId.
            var getPermission = await _permission.GetPermissionAPIAsync("CREATE", "SYS_EXAM_CONTEST_PERIOD");
            dynamic jsonData = JsonConvert.DeserializeObject<JObject>(getPermission);
            if (jsonData["status"]?.ToString() != "200")
            {
                return Error(jsonData["message"]?.ToString(), StatusCodes.Status403Forbidden);
            }
            var tmpDir = Path.Combine(_webHostEnvironment.ContentRootPath, "tmp");
            if (!Directory.Exists(tmpDir))
                Directory.CreateDirectory(tmpDir);
            var importFile = Path.Combine(tmpDir, $"r_{DateTime.Now:ddMMyyyyHHmmss}_{Guid.NewGuid():N}.xlsx");
            try
            {

                if (Request.Form.Files is null || Request.Form.Files.Count == 0)
                {
                    return Error("ไม่พบไฟล์เพื่อทำการอัพโหลด", StatusCodes.Status500InternalServerError);
                }

                var rec_import = await _context.RecruitImports.AsQueryable()
                        .FirstOrDefaultAsync(x => x.Id == id);
                if (rec_import is null)
                    return Error("ไม่พบข้อมูลในระบบ", StatusCodes.Status404NotFound);

                var file = Request.Form.Files[0];
                // FileMode.Create would overwrite an existing file, but the GUID suffix in the
                // name keeps each upload separate.
                using (var stream = new FileStream(importFile, FileMode.Create))
                {
                    await file.CopyToAsync(stream);
                }

                var job = _importJobTracker.CreateJob(new ImportJobInfo
                {
                    JobType = ImportJobType.ResultFile,
                    ImportFile = importFile,
                    RecruitImportId = id,
                    UserId = UserId,
                    FullName = FullName,
                });
                await _importJobQueue.EnqueueAsync(job);
                return Success(new { jobId = job.JobId, status = "queued" });
            }
            catch (Exception ex)
            {
                return Error(ex, StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        /// ตรวจสอบสถานะการนำเข้าข้อมูล
        /// </summary>
        /// <param name="jobId">รหัสงานนำเข้าข้อมูล</param>
        [HttpGet("import/status/{jobId}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public ActionResult<ResponseObject> GetImportStatus(string jobId)
        {
            // Any jobId the tracker does not know gives 404, and unlike the upload endpoints no
            // permission check is made here.
            var job = _importJobTracker.GetJob(jobId);
            if (job == null)
                return Error("ไม่พบข้อมูลในระบบ", StatusCodes.Status404NotFound);

            // Enums are sent as their names, for example "ScoreFile". processedCount and
            // totalCount let a client show progress such as 40 of 200 rows. errorMessage and
            // completedAt are passed through as the tracker holds them.
            return Success(new
            {
                jobId = job.JobId,
                jobType = job.JobType.ToString(),
                status = job.Status.ToString(),
                processedCount = job.ProcessedCount,
                totalCount = job.TotalCount,
                errorMessage = job.ErrorMessage,
                createdAt = job.CreatedAt,
                completedAt = job.CompletedAt
            });
        }

        #endregion

    }
}
