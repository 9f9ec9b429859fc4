/*
 * Holds the shared state of RecruitController, a few private helpers, and endpoints for uploading,
 * deleting and downloading files and for reading one exam round. The constructor stores every
 * dependency in a readonly field, and the List action in the ScoreList part of this partial class
 * queries through the same _context. The file endpoints hand the work to _minioService, and only
 * the delete path first asks _permission whether the caller may act. The round read loads the
 * whole round with its applicants and attachments, then adds a download path for each image and
 * document.
 */
using DALRIRIO.EHR.Recruit.Service.Data;
using DALRIRIO.EHR.Recruit.Service.Models.Documents;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using DALRIRIO.EHR.Recruit.Service.Services;
using DALRIRIO.EHR.Recruit.Service.Requests;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DALRIRIO.EHR.Recruit.Service.Responses;
using OfficeOpenXml;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using DALRIRIO.EHR.Recruit.Service.Responses.Document;
using DALRIRIO.EHR.Recurit.Service.Data;
using Microsoft.EntityFrameworkCore.Storage;
using Swashbuckle.AspNetCore.Annotations;
using Serilog;
using Microsoft.AspNetCore.Http.Features;
using System.Threading.Channels;
using System.Formats.Asn1;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    [Route("api/v{version:apiVersion}/recruit")]
    [ApiVersion("1.0")]
    [ApiController]
    [Produces("application/json")]
    [Authorize]
    [SwaggerTag("จัดการข้อมูลการสอบแข่งขัน")]
    public partial class RecruitController : BaseController
    {
        /// <summary>
        /// These fields are assigned only in the constructor. Every action in this partial class,
        /// across its files, reads them from there.
        /// </summary>
        private readonly ApplicationDbContext _context;
        private readonly MetadataDbContext _contextMetadata;
        private readonly MinIOService _minioService;
        private readonly IWebHostEnvironment _webHostEnvironment;
        private readonly RecruitService _recruitService;
        private readonly PermissionRepository _permission;
        private readonly IHttpContextAccessor _httpContextAccessor;
        private readonly ILogger<RecruitController> _logger;
        private readonly IConfiguration _configuration;
        private readonly ImportJobQueue _importJobQueue;
        private readonly ImportJobTracker _importJobTracker;

        /// <summary>
        /// Each argument is stored as given with no null check, so a missing dependency only fails
        /// when an action first uses it.
        /// </summary>
        public RecruitController(ApplicationDbContext context,
            MetadataDbContext contextMetadata,
            MinIOService minioService,
            IWebHostEnvironment webHostEnvironment,
            RecruitService recruitService,
            IHttpContextAccessor httpContextAccessor,
            ILogger<RecruitController> logger,
            IConfiguration configuration,
            PermissionRepository permission,
            ImportJobQueue importJobQueue,
            ImportJobTracker importJobTracker)
        {
            _context = context;
            _contextMetadata = contextMetadata;
            _minioService = minioService;
            _webHostEnvironment = webHostEnvironment;
            _recruitService = recruitService;
            _httpContextAccessor = httpContextAccessor;
            _configuration = configuration;
            _logger = logger;
            _permission = permission;
            _importJobQueue = importJobQueue;
            _importJobTracker = importJobTracker;
        }

        /// <summary>
        /// The null-conditional chain gives null rather than throwing when there is no HTTP
        /// context, no user or no NameIdentifier claim.
        /// </summary>
        string UserId => _httpContextAccessor?.HttpContext?.User?
            .FindFirst(System.Security.Claims.ClaimTypes.NameIdentifier)?.Value;

        /// <summary>
        /// Reads the literal "name" claim, and is null under the same conditions as UserId.
        /// </summary>
        string FullName => _httpContextAccessor?.HttpContext?.User?
            .FindFirst("name")?.Value;

        /// <summary>
        /// Unlike the two properties above, this has no null-conditionals, so it throws outside a
        /// request. It returns the raw header value, including any scheme prefix, and null when the
        /// header is absent.
        /// </summary>
        string token => (string)_httpContextAccessor.HttpContext.Request.Headers["Authorization"];
        /// <summary>
        /// Uses fixed 365-day years and 30-day months, ignoring leap years and real month lengths.
        /// For 400 days: year 1, month (400 - 365) / 30 = 1, giving "1 ปี 1 เดือน " with a trailing
        /// space. Any span under 30 days gives an empty string.
        /// </summary>
        private string CalculateDiff(DateTime d1, DateTime d2)
        {
            if (d1 > d2)
                return "ข้อมูลไม่ถูกต้อง";

            TimeSpan t = d2.Subtract(d1);
            int year = t.Days / 365;
            int month = (t.Days - (year * 365)) / 30;
            int day = t.Days - (year * 365) - (month * 30);
            StringBuilder diff = new StringBuilder();
            diff.Clear();
            diff.Append(year == 0 ? "" : $"{year} ปี ");
            diff.Append(month == 0 ? "" : $"{month} เดือน ");
            return diff.ToString();
        }

        /// <summary>
        /// Counts payment rows, not applicants, so an applicant with two payments in the round
        /// counts twice and one with no payment not at all.
        /// </summary>
        private async Task<int> GetExamCount(Guid exam)
        {
            try
            {
                return await _context.RecruitPayments.AsQueryable().Include(x => x.Recruit).ThenInclude(x => x.RecruitImport)
                        .Where(x => x.Recruit.RecruitImport.Id == exam).CountAsync();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Matches exam against the ScoreImport's own Id, not its RecruitImportId. Callers must
        /// therefore pass a score import id, unlike the round id used by List.
        /// </summary>
        private async Task<int> GetPassExamCount(Guid exam)
        {
            try
            {
                return await _context.RecruitScores.AsQueryable()
                    .Include(x => x.ScoreImport)
                    .Where(x => x.ScoreImport.Id == exam)
                    .Where(x => x.ExamStatus == "ผ่าน").CountAsync();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same ScoreImport.Id key as GetPassExamCount, but counts every score row
        /// whatever its ExamStatus.
        /// </summary>
        private async Task<int> GetScoreCount(Guid exam)
        {
            try
            {
                return await _context.RecruitScores.AsQueryable()
                    .Include(x => x.ScoreImport)
                    .Where(x => x.ScoreImport.Id == exam).CountAsync();
            }
            catch
            {
                throw;
            }
        }

        #region Upload/Delete/Download file

        /// <summary>
        /// อัพโหลดไฟล์
        /// </summary>
        /// <returns></returns>
        /// <response code="200">บันทึกข้อมูลสำเร็จ</response>
        /// <response code="400">Bad Request</response>
        /// <response code="401">Unauthorized</response>
        /// <response code="404">Not Found</response>
        /// <response code="500">Internal Server Error</response>
        [HttpPost("upload")]
        [DisableRequestSizeLimit]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> UploadFile()
        {
            // Reading Request.Form on a request that is not a form throws. The catch turns that
            // into an error response.
            try
            {
                // A request with no file gets a message with status 500, not 400.
                if (Request.Form.Files == null || Request.Form.Files.Count == 0)
                {
                    return Error("ไม่พบไฟล์เพื่อทำการอัพโหลด", StatusCodes.Status500InternalServerError);
                }

                // Only the first file is uploaded. Any further files in the same request are
                // ignored.
                var file = Request.Form.Files[0];

                var doc = await _minioService.UploadFileAsync(file,"");

                // Whatever UploadFileAsync returns becomes the success payload.
                return Success(doc);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// ลบไฟล์
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <response code="200">บันทึกข้อมูลสำเร็จ</response>
        /// <response code="400">Bad Request</response>
        /// <response code="401">Unauthorized</response>
        /// <response code="404">Not Found</response>
        /// <response code="500">Internal Server Error</response>
        [HttpGet("delete/{id:length(36)}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> DeleteFile([FromRoute] Guid id)
        {
            // The route only matches a 36-character id, the hyphenated Guid form. Other forms find
            // no matching route.
            try
            {
                // The permission check must come before the delete. Any status other than the
                // string "200", including a missing one, stops the request with 403 and the
                // repository's message. Text that is not JSON makes DeserializeObject throw, which
                // the catch handles.
                var getPermission = await _permission.GetPermissionAPIAsync("DELETE", "SYS_EXAM_CONTEST_PERIOD");
                var jsonData = JsonConvert.DeserializeObject<JObject>(getPermission);
                if (jsonData["status"]?.ToString() != "200")
                {
                    return Error(jsonData["message"]?.ToString(), StatusCodes.Status403Forbidden);
                }

                await _minioService.DeleteFileAsync(id);
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// ดาวน์โหลดไฟล์
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <response code="200">บันทึกข้อมูลสำเร็จ</response>
        /// <response code="400">Bad Request</response>
        /// <response code="401">Unauthorized</response>
        /// <response code="403">Forbidden</response>
        /// <response code="404">Not Found</response>
        /// <response code="500">Internal Server Error</response>
        [HttpGet("download/{id:length(36)}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> DownloadFile([FromRoute] Guid id)
        {
            try
            {
                // DownloadFileAsync supplies the name, content type and bytes. The whole file is
                // held in memory as a byte array before it is sent.
                var file_data = await _minioService.DownloadFileAsync(id);
                Response.Headers["Content-Disposition"] = "inline; filename=" + file_data.FileName;
                var ret = new FileContentResult(file_data.FileContent, file_data.FileType)
                {
                    FileDownloadName = file_data.FileName
                };

                // ActionResult<ResponseObject> accepts any ActionResult, so a raw file result can
                // be returned here instead of the JSON envelope.
                return ret;
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        #endregion
        
        #region Period ( รอบการสอบ ) endpoints

        /// <summary>
        /// ข้อมูลการสอบบรรจุ รอบ...
        /// </summary>
        /// <param name="id">Id ของรอบการสอบบรรจุ</param>
        /// <returns>ข้อมูลผู้ที่สมัครการสอบบรรจุ รอบ...</returns>
        /// <response code="200">ส่งค่าข้อมูลรอบการสอบกลับ</response>
        /// <response code="404">ข้อมูลที่ส่งมาไม่ถูกต้อง</response>
        /// <response code="500">เกิดข้อผิดพลาดระหว่างกระบวนการ</response>
        [HttpGet("period/{id:length(36)}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status400BadRequest)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> GetPeriodByIdAsync([FromRoute] Guid id)
        {
            // Like DeleteFile, this route only matches the 36-character Guid form. No permission
            // check is made.
            try
            {
                // Loads the round with every applicant and six child collections per applicant in
                // a single graph. The size of the response grows with the number of applicants in
                // the round.
                var data = await _context.RecruitImports.AsQueryable().Include(x => x.RecruitImages).ThenInclude(x => x.Document)
                    .Include(x => x.RecruitDocuments).ThenInclude(x => x.Document)
                    .Include(x => x.ImportFile)
                    .Include(x => x.Recruits).ThenInclude(x => x.Addresses)
                    .Include(x => x.Recruits).ThenInclude(x => x.Occupations)
                    .Include(x => x.Recruits).ThenInclude(x => x.Certificates)
                    .Include(x => x.Recruits).ThenInclude(x => x.Educations)
                    .Include(x => x.Recruits).ThenInclude(x => x.Payments)
                    .Include(x => x.Recruits).ThenInclude(x => x.Documents).ThenInclude(x => x.DocumentFile)
                    .FirstOrDefaultAsync(x => x.Id == id);

                // With no round for this id, the result is 404 rather than an empty payload.
                if (data == null)
                    return Error("ไม่พบข้อมูลในระบบ", StatusCodes.Status404NotFound);

                List<object> new_image = new();
                // Each GetFilePath call is waited on synchronously through .Result, one file at a
                // time, so the time taken grows with the number of images.
                foreach (var p in data.RecruitImages)
                {
                    new_image.Add(new
                    {
                        id = p.Id,
                        FileName = p.Document.FileName,
                        FileSize = p.Document.FileSize,
                        FileType = p.Document.FileType,
                        url = _minioService.GetFilePath(p.Document.Id).Result,
                    });
                }

                // Built the same way as new_image, but from the round's document links.
                List<object> new_doc = new();
                foreach (var p in data.RecruitDocuments)
                {
                    new_doc.Add(new
                    {
                        id = p.Id,
                        FileName = p.Document.FileName,
                        FileSize = p.Document.FileSize,
                        FileType = p.Document.FileType,
                        url = _minioService.GetFilePath(p.Document.Id).Result,
                    });
                }

                // data is the full entity graph, so the images and documents appear both inside it
                // and again, flattened and with urls, in new_image and new_doc.
                return Success(new { data, new_image, new_doc });
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        #endregion
    }
}
