/*
 * Serves an anonymous POST endpoint that lists recruitment rounds from the RecruitImports table,
 * each with its formatted schedule dates and one image link. An optional date window narrows the
 * query in the database. Rows are then projected, loaded and trimmed to the requested limit. Each
 * stored image document id is then resolved to a file path through the MinIO service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALRIRIO.EHR.Recruit.Service.Extensions;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using DALRIRIO.EHR.Recruit.Service.Requests.Recruits;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recruit.Service.Controllers;

public partial class RecruitController : BaseController
{
    #region " CMS "

    /// <summary>
    /// API ข้อมูลการสอบแข่งขัน
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <response code="200">ทำรายการสำเร็จ</response>
    /// <response code="400">คำขอผิดพลาด</response>
    /// <response code="500">พบข้อผิดพลาดระหว่างทำรายการ</response>
    [HttpPost("competitive")]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public IActionResult GetPeriodForCMSPost([FromBody] CompetitivePeriodRequest request)
    {
        try
        {
            // A missing or unparsable body binds to null, so it is answered with 400 before any
            // query runs.
            if (request == null)
            {
                return BadRequest("Request body is required");
            }

            var query = _context.RecruitImports.AsQueryable();

            // The date filter applies only when both bounds are given; with one or neither, every
            // row is returned.
            if (request.StartDate != null && request.EndDate != null)
            {
                var startDate = request.StartDate.Value.Date;
                // This widens the end bound to the last tick of its day, so a bound of day D at
                // 09:30 becomes D at 23:59:59.9999999 and a whole-day window is inclusive.
                var endDate = request.EndDate.Value.Date.AddDays(1).AddTicks(-1);

                // Filter in database by date range
                query = query.Where(r =>
                    (r.AnnouncementStartDate != null &&
                     r.AnnouncementStartDate >= startDate &&
                     r.AnnouncementStartDate <= endDate) ||
                    (r.AnnouncementEndDate != null &&
                     r.AnnouncementEndDate >= startDate &&
                     r.AnnouncementEndDate <= endDate) ||
                    (r.AnnouncementStartDate != null &&
                     r.AnnouncementEndDate != null &&
                     r.AnnouncementStartDate <= startDate &&
                     r.AnnouncementEndDate >= endDate)
                );
            }

            // A row matches if its announcement start or end falls inside the window, or if it
            // spans the whole window. Rows are newest first by announcement start. Null dates
            // become empty strings, and image holds the id of the earliest created image's
            // document, or an empty string when there is none.
            var data = query
                .Include(x => x.RecruitImages)
                .OrderByDescending(r => r.AnnouncementStartDate)
                .Select(r => new
                {
                    id = r.Id,
                    title = $"{r.Name} ครั้งที่ {r.Order}/{r.Year.ToThaiYear()}",
                    category = "สำนักงาน ก.ก.",
                    category_id = 1,
                    announcement_startDate = r.AnnouncementStartDate == null ? "" : r.AnnouncementStartDate.Value.ToString("yyyy-MM-dd"),
                    announcement_endDate = r.AnnouncementEndDate == null ? "" : r.AnnouncementEndDate.Value.ToString("yyyy-MM-dd"),
                    announcementExam = true,
                    register_startDate = r.RegisterStartDate == null ? "" : r.RegisterStartDate.Value.ToString("yyyy-MM-dd"),
                    register_endDate = r.RegisterEndDate == null ? "" : r.RegisterEndDate.Value.ToString("yyyy-MM-dd"),
                    payment_startDate = r.PaymentStartDate == null ? "" : r.PaymentStartDate.Value.ToString("yyyy-MM-dd"),
                    payment_endDate = r.PaymentEndDate == null ? "" : r.PaymentEndDate.Value.ToString("yyyy-MM-dd"),
                    exam_date = r.ExamDate == null ? "" : r.ExamDate.Value.ToString("yyyy-MM-dd"),
                    image = r.RecruitImages.OrderBy(o => o.CreatedAt).FirstOrDefault() == null ? "" : r.RecruitImages.OrderBy(o => o.CreatedAt).FirstOrDefault().Document.Id.ToString("D")
                })
                .ToList();

            // Every matching row is loaded before trimming, and a Limit of zero or less means no
            // limit.
            if (request.Limit > 0)
            {
                data = data.Take(request.Limit).ToList();
            }

            var result = new List<object>();

            foreach (var d in data)
            {
                // Blocks on the file path lookup for each row in turn, and turns the stored id
                // string back into a Guid. An empty id skips the lookup.
                result.Add(new
                {
                    d.id,
                    d.title,
                    d.category,
                    d.category_id,
                    d.announcementExam,
                    d.announcement_startDate,
                    d.announcement_endDate,
                    d.register_endDate,
                    d.register_startDate,
                    d.payment_startDate,
                    d.payment_endDate,
                    d.exam_date,
                    image = d.image == "" ? "" : _minioService.GetFilePath(Guid.Parse(d.image)).Result
                });
            }

            return Ok(result);
        }
        catch (Exception ex)
        {
            // Any failure, including one from the file path lookup, is returned as 500 with only
            // the exception message.
            return StatusCode(StatusCodes.Status500InternalServerError, ex.Message);
        }
    }

    #endregion
}
