/*
 * Serves an anonymous CMS listing of competitive-exam recruitment rounds whose announcement period
 * starts or ends in the current year. The query loads matching RecruitImports with their images
 * and flattens each one into fields, with dates as yyyy-MM-dd strings. A second pass then swaps
 * the stored image document id for a file path from _minioService. The optional limit trims the
 * ordered list, and any exception becomes a 500 response carrying the exception message.
 */
using DALRIRIO.EHR.Recruit.Service.Extensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    public partial class RecruitController : BaseController
    {
        #region "แท๊บการสอบแข่งขัน"

        /// <summary>
        /// นำข้อมูลการสอบแข่งขันมาแสดงผลในหน้า CMS
        /// </summary>
        /// <b>Sample Request</b>
        /// <pre>
        /// GET /api/v{version:apiVersion}/recruit/competitive
        /// </pre>
        /// <response code="200">ข้อความผลลัพท์</response>
        /// <response code="400">Bad Request (ส่งข้อมูลมาไม่ครบ)</response>
        /// <response code="401">Unauthorized (ไม่ได้รับอนุญาตให้ใช้งาน API)</response>
        /// <response code="403">Forbidden (ไม่มีสิทธิ์ใช้งาน API)</response>
        /// <response code="404">Not Found (ไม่พบข้อมูล)</response>
        /// <response code="500">Internal Server Error (มีบางอย่างผิดพลาด)</response>
        [HttpGet("competitive")]
        [AllowAnonymous]
        public IActionResult GetPeriodForCMS([FromQuery] int limit = 0)
        {
            try
            {
                // Rows match only when a stored announcement year equals this value, so it has to
                // be on the same calendar as the stored dates.
                var this_year = DateTime.Now.Year.ToCeYear();
                // Because && binds tighter than ||, a row qualifies if either announcement date is
                // set and falls in this_year, and the newest start dates come first. Each null
                // date becomes "", and image holds the earliest-created image's document id as a
                // hyphenated GUID string, or "" when the round has no images.
                var items = _context.RecruitImports
                    .Include(x => x.RecruitImages)
                    .Where(r => r.AnnouncementStartDate != null && r.AnnouncementStartDate.Value.Year == this_year
                    || r.AnnouncementEndDate != null && r.AnnouncementEndDate.Value.Year == this_year)
                    .OrderByDescending(r => r.AnnouncementStartDate).Select(r => new
                    {
                        id = r.Id,
                        title = string.Format("{0} ครั้งที่ {1}/{2}", r.Name, r.Order, r.Year.ToThaiYear()),
                        category = "หน่วยงานตัวอย่าง",
                        category_id = 1,
                        announcement_startDate = r.AnnouncementStartDate == null ? "" : r.AnnouncementStartDate.Value.ToString("yyyy-MM-dd"),
                        announcement_endDate = r.AnnouncementEndDate == null ? "" : r.AnnouncementEndDate.Value.ToString("yyyy-MM-dd"),
                        announcementExam = true,                        
                        register_startDate = r.RegisterStartDate == null ? "" : r.RegisterStartDate.Value.ToString("yyyy-MM-dd"),
                        register_endDate = r.RegisterEndDate == null ? "" : r.RegisterEndDate.Value.ToString("yyyy-MM-dd"),
                        payment_startDate = r.PaymentStartDate == null ? "" : r.PaymentStartDate.Value.ToString("yyyy-MM-dd"),
                        payment_endDate = r.PaymentEndDate == null ? "" : r.PaymentEndDate.Value.ToString("yyyy-MM-dd"),
                        exam_date = r.ExamDate == null ? "" : r.ExamDate.Value.ToString("yyyy-MM-dd"),
                        image = r.RecruitImages.OrderBy(o => o.CreatedAt).FirstOrDefault() == null ? "" : r.RecruitImages.OrderBy(o => o.CreatedAt).FirstOrDefault().Document.Id.ToString("D"),
                    }).ToList();

                // Applied after the query has run, so every matching row is loaded first, and zero
                // or a negative limit returns them all. For example, limit=3 keeps the three rows
                // with the latest announcement start dates.
                if (limit > 0) items = items.Take(limit).ToList();
                var data = new List<object>();
                foreach (var i in items)
                {
                    // Rebuilds each row with image replaced by the path GetFilePath returns for
                    // the parsed GUID, while rows holding "" keep an empty image. The .Result
                    // waits on each lookup in turn, and a failure lands in the catch below.
                    data.Add(new
                    {
                        i.id,
                        i.title,
                        i.category,
                        i.category_id,
                        i.announcementExam,
                        i.announcement_startDate,
                        i.announcement_endDate,
                        i.register_endDate,
                        i.register_startDate,
                        i.payment_startDate,
                        i.payment_endDate,
                        i.exam_date,
                        image = i.image == "" ? "" : _minioService.GetFilePath(Guid.Parse(i.image)).Result
                    });
                }
                return Ok(data);
            }
            catch (Exception ex)
            {
                // Catches failures from both the database query and the path lookups, returning
                // the exception message as the 500 body.
                return StatusCode(StatusCodes.Status500InternalServerError, ex.Message);
            }
        }
        #endregion
    }
}
