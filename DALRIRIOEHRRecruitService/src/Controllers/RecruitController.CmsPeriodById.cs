/*
 * Serves one recruitment announcement as JSON for a public website. It loads the import with its
 * images and documents through the Entity Framework context and flattens dates into strings. It
 * then replaces each attachment's document id with a path from `_minioService` and rebuilds the
 * response with those resolved lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALRIRIO.EHR.Recruit.Service.Extensions;
using DALRIRIO.EHR.Recruit.Service.Models.Documents;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using DALRIRIO.EHR.Recruit.Service.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Swashbuckle.AspNetCore.Annotations;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    public partial class RecruitController : BaseController
    {
        /// <summary>
        /// ข้อมูลใบประกาศการรับสมัคร ดึงไปแสดงในเว็บไซต์
        /// </summary>
        /// <param name="id"></param>
        /// <response code="200">Success.</response>
        /// <response code="500">Error.</response>
        [AllowAnonymous]
        [HttpGet("competitive/{id:length(36)}")]
        public IActionResult GetPeriodForCMSById(Guid id)
        {
            // Any exception, from the query or a path lookup, is turned into a 500 response
            // carrying the exception message.
            try
            {
                // The projection runs inside the database query. The title joins Name, Order and
                // the `ToThaiYear` result into a fixed Thai template. For example, Name "X" and
                // Order 2 give "X ครั้งที่ 2/" followed by the converted year. Null dates become
                // empty strings, so every date field is a string in `yyyy-MM-dd` form. `start` and
                // `end` repeat the announcement dates. Attachments are ordered by `CreatedAt`, and
                // their ids are sent as 36-character hyphenated text, the same length the route
                // constraint requires.
                var data = _context.RecruitImports
                    .Include(x => x.RecruitImages)
                        .ThenInclude(x => x.Document)
                    .Include(x => x.RecruitDocuments)
                        .ThenInclude(x => x.Document)
                    .Where(r => r.Id == id)
                    .AsQueryable()
                    .Select(r => new
                    {
                        id = r.Id,
                        title = string.Format("{0} ครั้งที่ {1}/{2}", r.Name, r.Order, r.Year.ToThaiYear()),
                        detail = r.Detail,
                        category = "สำนักงาน ก.ก.",
                        category_id = 1,
                        announcement_startDate = r.AnnouncementStartDate == null ? "" : r.AnnouncementStartDate.Value.ToString("yyyy-MM-dd"),
                        announcement_endDate = r.AnnouncementEndDate == null ? "" : r.AnnouncementEndDate.Value.ToString("yyyy-MM-dd"),
                        start = r.AnnouncementStartDate == null ? "" : r.AnnouncementStartDate.Value.ToString("yyyy-MM-dd"),
                        end = r.AnnouncementEndDate == null ? "" : r.AnnouncementEndDate.Value.ToString("yyyy-MM-dd"),
                        announcementExam = true,
                        register_startDate = r.RegisterStartDate == null ? "" : r.RegisterStartDate.Value.ToString("yyyy-MM-dd"),
                        register_endDate = r.RegisterEndDate == null ? "" : r.RegisterEndDate.Value.ToString("yyyy-MM-dd"),
                        payment_startDate = r.PaymentStartDate == null ? "" : r.PaymentStartDate.Value.ToString("yyyy-MM-dd"),
                        payment_endDate = r.PaymentEndDate == null ? "" : r.PaymentEndDate.Value.ToString("yyyy-MM-dd"),
                        examDate = r.ExamDate == null ? "" : r.ExamDate.Value.ToString("yyyy-MM-dd"),
                        Images = r.RecruitImages.OrderBy(x => x.CreatedAt).Select(s => new
                        {
                            Title = s.Document.FileName,
                            Url = s.Document.Id.ToString("D")
                        }).ToList(),
                        Files = r.RecruitDocuments.OrderBy(x => x.CreatedAt).Select(s => new
                        {
                            Title = s.Document.FileName,
                            Url = s.Document.Id.ToString("D")
                        }).ToList()
                    })
                    .FirstOrDefault();

                // The image list is rebuilt outside the query because the path lookup is a service
                // call, not part of the database projection.
                var Images = new List<object>();
                // Each image keeps the `CreatedAt` order set in the query.
                foreach (var item in data.Images)
                {
                    // The hyphenated id text is parsed back into a Guid. The lookup task is waited
                    // on with `.Result`, so images resolve one at a time, in order.
                    Images.Add(new
                    {
                        Title = item.Title,
                        Url = _minioService.GetFilePath(Guid.Parse(item.Url)).Result
                    });
                }

                // Documents follow the same resolve step as images.
                var Files = new List<object>();
                // Document order also comes from `CreatedAt` in the query.
                foreach (var item in data.Files)
                {
                    // Each document's path is fetched with a blocking wait before the next one
                    // starts.
                    Files.Add(new
                    {
                        Title = item.Title,
                        Url = _minioService.GetFilePath(Guid.Parse(item.Url)).Result
                    });
                }

                // The response copies the scalar fields from the query but uses the resolved
                // `Images` and `Files` lists in place of the raw id lists.
                var result = new
                {
                    data.id,
                    data.title,
                    data.detail,
                    data.category,
                    data.category_id,
                    data.announcement_endDate,
                    data.announcement_startDate,
                    data.start,
                    data.end,
                    data.announcementExam,
                    data.register_endDate,
                    data.register_startDate,
                    data.payment_endDate,
                    data.payment_startDate,
                    data.examDate,
                    Images,
                    Files
                };

                // An anonymous object is serialized with its member names as the JSON keys,
                // subject to the serializer's naming settings.
                return Ok(result);
            }
            catch (Exception ex)
            {
                // Only the message is returned, not the stack trace.
                return StatusCode(StatusCodes.Status500InternalServerError, ex.Message);
            }
        }
    }
}
