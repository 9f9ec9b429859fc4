/*
 * Accepts an uploaded spreadsheet for an existing recruit import and queues it for background
 * processing instead of parsing it during the request. After a permission check, the import record
 * is loaded by id, its current recruit rows are deleted and saved, and the first uploaded file is
 * sent through _minioService, read back by its new document id and written to a local temporary
 * path. That path, the import id, the stored document id and the caller's identity go into a
 * tracked job that is enqueued, and the caller gets back the job id.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using DALRIRIO.EHR.Recruit.Service.Requests;
using DALRIRIO.EHR.Recruit.Service.Responses;
using Microsoft.EntityFrameworkCore;
using DALRIRIO.EHR.Recruit.Service.Services;
using DALRIRIO.EHR.Recruit.Service.Data;
using Swashbuckle.AspNetCore.Annotations;
using Microsoft.AspNetCore.Authorization;
using DALRIRIO.EHR.Recruit.Service.Models.Documents;
using OfficeOpenXml;
using Microsoft.AspNetCore.Hosting;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    public partial class RecruitController : BaseController
    {
        #region "บันทึกข้อมูล visit ไฟล์ scan"
        /// <summary>
        /// บันทึกข้อมูล visit ไฟล์ scan
        /// </summary>
        /// <param name="id">guid VisitId ข้อมูลการสมัครสอบ</param>
        /// <response code="200">OK : ส่งกลับรหัสคำขอ(ไม่ใช่เงื่อนไขหยุดการทำงาน)</response>
        /// <response code="400">BadRequest : ข้อมูลล้มเหลว หรือ ตรวจสอบไม่ผ่าน</response>
        /// <response code="401">Unauthorized : ไม่ได้รับอนุญาตให้ใช้งาน</response>
        /// <response code="500">InternalServerError : เกิดข้อผิดพลาดระหว่างการทำงาน</response>
        [HttpPost("candidate/{id:length(36)}")]
        [DisableRequestSizeLimit]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> ImportCandidateFileByIdAsync(Guid id)
        {
            #region "validate permission"
            var getPermission = await _permission.GetPermissionAPIAsync("CREATE", "SYS_EXAM_CONTEST_PERIOD");
            // The permission service returns a JSON string; it is parsed dynamically, and only a
            // status field equal to the text "200" lets the request continue, otherwise its
            // message is returned with 403.
            var jsonData = JsonConvert.DeserializeObject<dynamic>(getPermission);
            if (jsonData["status"]?.ToString() != "200")
            {
                return Error(jsonData["message"]?.ToString(), StatusCodes.Status403Forbidden);
            }
            #endregion

            // Files are staged under a tmp folder in the content root, which is created on first
            // use.
            var tmpDir = Path.Combine(_webHostEnvironment.ContentRootPath, "tmp");
            if (!Directory.Exists(tmpDir))
                Directory.CreateDirectory(tmpDir);
            // The name is the local time to the second and a unique suffix, for example
            // c_05032024143007_<32 hex digits>.xlsx.
            string importFile = Path.Combine(tmpDir, $"c_{DateTime.Now:ddMMyyyyHHmmss}_{Guid.NewGuid():N}.xlsx");
            try
            {
                // A request with no files stops here, before any record is loaded or deleted.
                if (Request.Form.Files == null || Request.Form.Files.Count == 0)
                {
                    return Error("ไม่พบไฟล์เพื่อทำการอัพโหลด", StatusCodes.Status500InternalServerError);
                }

                var imported = await _context.RecruitImports
                                .AsQueryable()
                                .Include(x => x.ImportHostories)
                                .Include(x => x.ImportFile)
                                .Include(x => x.Recruits)
                                .FirstOrDefaultAsync(x => x.Id == id);

                if (imported == null)
                    return Error("ไม่พบข้อมูลในระบบ", StatusCodes.Status404NotFound);

                // The old recruit rows are removed and committed here, before the upload and
                // queueing steps, so the re-import replaces them rather than adding to them.
                if (imported.Recruits != null)
                {
                    _context.Recruits.RemoveRange(imported.Recruits);
                    await _context.SaveChangesAsync();
                }

                // Only the first form file is used; any others are ignored.
                var file = Request.Form.Files[0];
                var doc = await _minioService.UploadFileAsync(file, "");
                var import_doc_id = doc.Id.ToString("D");
                // The bytes written to disk are those read back by the new document id, not the
                // request stream.
                var downloaded = await _minioService.DownloadFileAsync(doc.Id);
                System.IO.File.WriteAllBytes(importFile, downloaded.FileContent);

                // The job keeps both the temp file path and the stored document id, so processing
                // after dequeue can find the file and its source document.
                var job = _importJobTracker.CreateJob(new ImportJobInfo
                {
                    JobType = ImportJobType.CandidateFileById,
                    ImportFile = importFile,
                    RecruitImportId = id,
                    ImportDocId = import_doc_id,
                    UserId = UserId,
                    FullName = FullName
                });
                await _importJobQueue.EnqueueAsync(job);

                // Success here means only that the job was queued, not that rows were imported.
                return Success(new { jobId = job.JobId, status = "queued" });
            }
            catch (Exception ex)
            {
                // Any failure, including database or storage errors, becomes a 500 carrying the
                // exception.
                return Error(ex, StatusCodes.Status500InternalServerError);
            }
        }
        #endregion
    }
}
