/*
 * Serves a read-only GET endpoint that lists every recruit import round, newest first. Each round
 * carries its count of recruits and, when a score import is linked, a short summary of that score
 * import. The query runs against the shared _context in one step, and the rows go to the base
 * controller's Success wrapper; any exception goes to Error instead.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using DALRIRIO.EHR.Recruit.Service.Responses;
using DALRIRIO.EHR.Recruit.Service.Extensions;
using DALRIRIO.EHR.Recruit.Service.Models.Documents;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using DALRIRIO.EHR.Recruit.Service.Requests;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Swashbuckle.AspNetCore.Annotations;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    /// <summary>
    /// RecruitController
    /// </summary>
    public partial class RecruitController : BaseController
    {
        #region " Fields "

        #endregion

        #region " ImportTest"



        /// <summary>
        /// ดึงข้อมูลรอบสอบพร้อมแนบคะแนนผลสอบ
        /// </summary>
        /// <returns></returns>
        /// <response code="200">Success</response>
        /// <response code="400">Bad Request (ส่งข้อมูลมาผิด)</response>
        /// <response code="401">Unauthorized (ไม่มี Token ยืนยันตัวตน)</response>
        /// <response code="403">Forbidden</response>
        /// <response code="404">ไม่พบข้อมูล</response>
        /// <response code="409">ข้อมูลซ้ำ</response>
        /// <response code="500">Internal Server Error (ทำรายการไม่สําเร็จ)</response>
        [HttpGet("examdetail")]
        public async Task<ActionResult<ResponseObject>> GetRecruitExamDetailAsync()
        {
            // Any exception from the database query or the projection is caught here, so callers
            // get the Error response rather than an unhandled failure.
            try
            {

                // Rows are sorted by Year descending, then Order descending, so rounds 2023/1,
                // 2023/2 and 2022/5 come back as 2023/2, 2023/1, 2022/5. Each row keeps only the
                // date part of CreatedAt before formatting it. Score is null for a round with no
                // score import, so clients must check it before reading ScoreCount.
                var lst = await _context.RecruitImports
                    .Include(x => x.ImportFile)
                    .Include(x => x.Recruits).Include(x => x.ScoreImport).ThenInclude(x => x.ImportFile)
                    .Include(x => x.ScoreImport).ThenInclude(x => x.Scores)
                    .OrderByDescending(x => x.Year).ThenByDescending(x => x.Order)
                    .Select(x => new
                    {
                        Id = x.Id,
                        Year = x.Year,
                        Name = x.Name,
                        Order = x.Order,
                        ImportDate = x.CreatedAt.Date.ToThaiShortDate(),
                        ExamCount = x.Recruits.Count(),
                        Score = x.ScoreImport == null ? null : new
                        {
                            ID = x.ScoreImport.Id,
                            ImportYear = x.ScoreImport.Year,
                            ImportDate = x.ScoreImport.CreatedAt.Date.ToThaiShortDate(),
                            ScoreCount = x.ScoreImport.Scores.Count()
                        }
                    })
                    .ToListAsync();


                // When no import rounds exist, the list is empty and is still passed to Success.
                return Success(lst);
            }
            catch (Exception ex)
            {

                return Error(ex);
            }
        }



        #endregion

    }
}
