/*
 * Two endpoints on the recruit controller handle candidate import files sent as spreadsheets. The
 * import endpoint checks CREATE permission and stores the first uploaded form file in MinIO. It
 * then writes that file back to a uniquely named local .xlsx under the content root's tmp folder
 * and saves a RecruitImport record with one history entry. The local path and record id go into a
 * tracked job that is put on the import queue, and the job id is returned without waiting for any
 * parsing. The delete endpoint checks DELETE permission, loads an import with its related rows,
 * removes the record, then deletes the candidate file and any score file from MinIO.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using DALRIRIO.EHR.Recruit.Service.Requests.Recruits;
using DALRIRIO.EHR.Recruit.Service.Responses;
using DALRIRIO.EHR.Recruit.Service.Services;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    public partial class RecruitController: BaseController
    {
        #region " Methods "
        #region " ข้อมูลนำเข้าจากไฟล์ที่ส่งจาก กสค. "
        /// <summary>
        /// import ข้อมูล
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        [HttpPost("candidate")]
        [DisableRequestSizeLimit]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> ImportCandidateFileAsync([FromForm] PostRecruitImportRequest req)
        {
            // Ensure tmp directory exists
            var tmpDir = Path.Combine(_webHostEnvironment.ContentRootPath, "tmp");
            if (!Directory.Exists(tmpDir))
                Directory.CreateDirectory(tmpDir);

            // A timestamp plus a dashless GUID keeps simultaneous uploads from sharing a name; the
            // path is handed to the queued job, so the file stays in place after this request
            // returns.
            var importFile = Path.Combine(tmpDir, $"c_{DateTime.Now.ToString("ddMMyyyyHHmmss")}_{Guid.NewGuid():N}.xlsx");
            try
            {
                //check permission
                var getPermission = await _permission.GetPermissionAPIAsync("CREATE", "SYS_EXAM_CONTEST_PERIOD");
                // The permission service returns a JSON string, and only a "status" value equal to
                // the text "200" lets the request continue; anything else returns 403 with the
                // service's message.
                dynamic jsonData = JsonConvert.DeserializeObject<JObject>(getPermission);
                if (jsonData["status"]?.ToString() != "200")
                {
                    return Error(jsonData["message"]?.ToString(), StatusCodes.Status403Forbidden);
                }

                // With no uploaded file, the request ends with status 500 before anything is
                // stored or queued.
                if (Request.Form.Files == null || Request.Form.Files.Count == 0)
                {
                    return Error("ไม่พบไฟล์เพื่อทำการอัพโหลด", StatusCodes.Status500InternalServerError);
                }

                // Only the first form file is used, and any further files are ignored.
                var file = Request.Form.Files[0];

                // 1. Upload file to MinIO
                var document = await _minioService.UploadFileAsync(file, "");
                // The "D" format gives the 36-character hyphenated GUID, which the job receives as
                // ImportDocId.
                string import_doc_id = document.Id.ToString("D");
                // The file is read back from MinIO, and the downloaded bytes, not the incoming
                // upload stream, are written to the temp path.
                var documentDownload = await _minioService.DownloadFileAsync(document.Id);
                byte[] fileBytes = documentDownload.FileContent;
                System.IO.File.WriteAllBytes(importFile, fileBytes);

                // When the base controller has no user, CreatedUserId falls back to an empty
                // string and the name to "System Administrator".
                var imported = new RecruitImport
                {
                    Year = req.Year,
                    Order = req.Order,
                    Name = req.Name,
                    ImportFile = document,
                    CreatedAt = DateTime.Now,
                    CreatedUserId = UserId ?? "",
                    CreatedFullName = FullName ?? "System Administrator",
                    ImportHostories = new List<RecruitImportHistory>
                    {
                        new RecruitImportHistory
                        {
                            Description = "นำเข้าข้อมูลผู้สมัครสอบแข่งขัน",
                            CreatedAt = DateTime.Now,
                            CreatedUserId = UserId ?? "",
                            CreatedFullName = FullName ?? "System Administrator",
                        }
                    }
                };
                await _context.RecruitImports.AddAsync(imported);
                // Saving before the job is created means the record exists in the database when
                // the job refers to imported.Id.
                await _context.SaveChangesAsync();

                // 2. Enqueue import job
                var job = _importJobTracker.CreateJob(new ImportJobInfo
                {
                    JobType = ImportJobType.CandidateFile,
                    ImportFile = importFile,
                    RecruitImportId = imported.Id,
                    ImportDocId = import_doc_id,
                    UserId = UserId,
                    FullName = FullName,
                    Request = req
                });

                // The response is returned as soon as the job is enqueued, and the caller follows
                // progress by the returned jobId.
                await _importJobQueue.EnqueueAsync(job);

                return Success(new { jobId = job.JobId, status = "queued" });
            }
            catch (Exception ex)
            {
                // Any exception, including one after the MinIO upload or database save, becomes
                // the base controller's error response.
                return Error(ex);
            }
        }

        /// <summary>
        /// ลบข้อมูล
        /// </summary>
        [HttpDelete("candidate/{id:length(36)}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> DeleteCandidateFileAsync(Guid id)
        {
            try
            {
                //check permission
                var getPermission = await _permission.GetPermissionAPIAsync("DELETE", "SYS_EXAM_CONTEST_PERIOD");
                dynamic jsonData = JsonConvert.DeserializeObject<JObject>(getPermission);
                if (jsonData["status"]?.ToString() != "200")
                {
                    return Error(jsonData["message"]?.ToString(), StatusCodes.Status403Forbidden);
                }

                // The score import is included twice so that both its file and its scores are
                // loaded along with the record being deleted.
                var data = await _context.RecruitImports
                    .Include(x => x.ImportHostories)
                    .Include(x => x.ImportFile)
                    .Include(x => x.ScoreImport).ThenInclude(x => x.ImportFile)
                    .Include(x => x.ScoreImport).ThenInclude(x => x.Scores)
                    .Where(x => x.Id == id)
                    .FirstOrDefaultAsync();

                if (data == null)
                    return Error("ไม่พบข้อมูลในระบบ", StatusCodes.Status404NotFound);

                // File ids are captured as strings before the entity is removed, and "-" stands
                // for no score import.
                string rec_import_id = data.ImportFile.Id.ToString("D");
                string score_import_id = data.ScoreImport != null ? data.ScoreImport.ImportFile.Id.ToString("D") : "-";

                //remove data before remove file
                _context.RecruitImports.Remove(data);
                // Database rows are removed first, so if a later MinIO delete throws, the record
                // is already gone and the catch returns an error.
                await _context.SaveChangesAsync();

                //remove file
                await _minioService.DeleteFileAsync(Guid.Parse(rec_import_id));
                // The second MinIO delete runs only when a score import was attached.
                if (score_import_id != "-")
                    await _minioService.DeleteFileAsync(Guid.Parse(score_import_id));

                // Success is returned only after the record and the files have been removed.
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        #endregion
        #endregion
    }
}
