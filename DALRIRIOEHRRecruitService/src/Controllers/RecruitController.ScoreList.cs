/*
 * Returns one page of applicants from a single recruit import, identified by the route id, each
 * paired with its exam score row if one exists. A query is built first: the import filter and an
 * optional keyword filter, then a left join to score rows, then an optional exam-result filter.
 * That query is counted, paged and projected into flat display rows with Thai-formatted dates.
 * Separate queries then build per-status totals for the whole import and the import's header. All
 * of it is returned in one success payload, and any exception becomes a 500 error response.
 */
using DALRIRIO.EHR.Recruit.Service.Data;
using DALRIRIO.EHR.Recruit.Service.Extensions;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using DALRIRIO.EHR.Recruit.Service.Requests;
using DALRIRIO.EHR.Recruit.Service.Responses;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    public partial class RecruitController : BaseController
    {
        /// <summary>
        /// The route id selects the recruit import, and the body carries the keyword, the
        /// exam-result filter and the paging values.
        /// </summary>
        [HttpPost("list/{id}")]
        [SwaggerOperation(Tags = new[] { "test" })]
        public async Task<ActionResult<ResponseObject>> List([FromBody] RequestSearchScore req, Guid id)
        {
            try
            {
                // The import's educations and certificates are included because the projection
                // below reads the first entry of each.
                var results = _context.Recruits
                    .Include(x => x.RecruitImport)
                    .Include(x => x.Educations)
                    .Include(x => x.Certificates)
                    .OrderBy(x => x.ExamId)
                    .Where(x => x.RecruitImport != null && x.RecruitImport.Id == id);

                // The keyword is trimmed, so a blank or whitespace-only keyword applies no filter.
                // The name check joins Prefix and FirstName with no space between them, so a
                // search for "FirstName LastName" matches but one with a space after the prefix
                // does not.
                string? keywordParam = req.keyword?.Trim();
                if (!string.IsNullOrWhiteSpace(keywordParam))
                    results = results.Where(x => x.ExamId.Contains(keywordParam) ||
                    x.CitizenId.Contains(keywordParam) ||
                    (x.Prefix + x.FirstName + " " + x.LastName).Contains(keywordParam) ||
                    x.HddPosition.Contains(keywordParam) ||
                    x.PositionName.Contains(keywordParam));

                // This stays a query, so the join below is translated with it into a single
                // database query.
                var scores = _context.RecruitScores.Include(x => x.ScoreImport);

                // The match is on the pair of import id and ExamId, with the import id reached
                // through the score's ScoreImport. DefaultIfEmpty makes this a left join: a
                // recruit with no score row still appears with a null score, and a recruit
                // matching several score rows appears once per row.
                var results_ = results.GroupJoin(scores,
                    recruit => new { Id = recruit.RecruitImport.Id, ExamId = recruit.ExamId },
                    recruitScore => new { Id = recruitScore.ScoreImport.RecruitImportId, ExamId = recruitScore.ExamId },
                    (recruit, scores) => new { recruit, scores }).SelectMany(x => x.scores.DefaultIfEmpty(), (x, sr) => new { recruit = x.recruit, score = sr });

                // Only the three listed values filter the results. Matching is case-insensitive,
                // and any other value leaves the results unfiltered. Each filter also drops
                // recruits with no score row.
                if (!string.IsNullOrWhiteSpace(req.ExamResult))
                {
                    switch (req.ExamResult.ToLower())
                    {
                        case "missed_exam":
                            results_ = results_.Where(x => x.score != null && x.score.ExamStatus == "ขส.");
                            break;
                        case "pass":
                            results_ = results_.Where(x => x.score != null && x.score.ExamStatus == "ผ่าน");
                            break;
                        case "notpass":
                            results_ = results_.Where(x => x.score != null && x.score.ExamStatus == "ไม่ผ่าน");
                            break;
                    }
                }

                // The count is taken after the keyword and result filters but before paging, so it
                // gives the filtered total for the pager.
                int _count = await results_.CountAsync();
                // The page is one-based: Page 3 with PageSize 20 skips 40 rows and takes the next
                // 20. Missing dates and DateTime.MinValue both become empty strings. The score
                // year is shifted by 543 unless it is already above 2500, so 2023 becomes 2566 and
                // 2566 stays as it is.
                var _results = await results_
                    .Skip((req.Page - 1) * req.PageSize).Take(req.PageSize)
                    .Select(x => new
                    {
                        examID = x.recruit.ExamId,
                        profileID = x.recruit.CitizenId,
                        prefix = x.recruit.Prefix,
                        fullName = String.Format("{0} {1}", x.recruit.FirstName, x.recruit.LastName),
                        dateOfBirth = x.recruit.DateOfBirth != null && x.recruit.DateOfBirth.Value != DateTime.MinValue ? x.recruit.DateOfBirth.Value.ToThaiShortDate() : "",
                        gender = x.recruit.Gendor,
                        degree = x.recruit.Educations.Any() ? x.recruit.Educations.First().Degree : "",
                        major = x.recruit.Educations.Any() ? x.recruit.Educations.First().Major : "",
                        certificateNo = x.recruit.Certificates.Any() ? x.recruit.Certificates.First().CertificateNo ?? "" : "",
                        certificateIssueDate = x.recruit.Certificates.Any() && x.recruit.Certificates.First().IssueDate != DateTime.MinValue ? x.recruit.Certificates.First().IssueDate.ToThaiShortDate() : "",
                        examScore = x.score == null ? 0.0 : x.score.TotalScore,
                        examResult = x.score == null ? "" : x.score.ExamStatus,
                        examAttribute = x.score != null && !string.IsNullOrEmpty(x.score.ExamAttribute) &&
                                        (x.score.ExamAttribute == "มีคุณสมบัติ" || x.score.ExamAttribute == "ไม่มีคุณสมบัติ")
                                        ? x.score.ExamAttribute
                                        : "",
                        remark = x.recruit.Remark,
                        isSpecial = x.recruit.Isspecial == "Y" ? "Y" : "",
                        applyDate = x.recruit.ApplyDate != null && x.recruit.ApplyDate.Value != DateTime.MinValue ? x.recruit.ApplyDate.Value.ToThaiShortDate() : "",
                        university = x.recruit.Educations.Any() ? x.recruit.Educations.First().University : "",
                        position_name = x.recruit.PositionName,
                        hddPosition = x.recruit.HddPosition ?? "",
                        typeTest = x.recruit.typeTest ?? "",
                        position_level = x.recruit.PositionLevel ?? "",
                        position_type = x.recruit.PositionType ?? "",
                        exam_name = x.recruit.RecruitImport.Name,
                        exam_order = x.recruit.RecruitImport != null && x.recruit.RecruitImport.Order != null ? x.recruit.RecruitImport.Order.ToString() : "",
                        score_year = x.recruit.RecruitImport != null && x.recruit.RecruitImport.Year != null ? ((x.recruit.RecruitImport.Year > 2500) ? x.recruit.RecruitImport.Year : x.recruit.RecruitImport.Year + 543).ToString() : "",
                        number = x.score == null ? "" : x.score.Number
                    }).ToListAsync();

                // This total counts every recruit in the import and ignores the keyword and result
                // filters.
                var countData = await _context.Recruits.Where(x => x.RecruitImport != null && x.RecruitImport.Id == id).CountAsync();
                object? totalGroup;
                if (countData > 0)
                {
                    // Grouping on a constant puts all the import's score rows in one group, so the
                    // status counts come from a single query. The other bucket counts empty
                    // statuses and any status outside the three known ones.
                    var countScore = await _context.RecruitScores.Include(x => x.ScoreImport).Where(x => x.ScoreImport != null && x.ScoreImport.RecruitImportId == id)
                                     .GroupBy(x => 1).Select(g => new
                                     {
                                         count = countData,
                                         pass = g.Count(x => x.ExamStatus == "ผ่าน"),
                                         notpass = g.Count(x => x.ExamStatus == "ไม่ผ่าน"),
                                         missed_exam = g.Count(x => x.ExamStatus == "ขส."),
                                         other = g.Count(x => string.IsNullOrEmpty(x.ExamStatus) || !(new[] { "ผ่าน", "ไม่ผ่าน", "ขส." }).Contains(x.ExamStatus))
                                     }).FirstOrDefaultAsync();

                    // With no score rows the grouped query returns null, so zeroed counters are
                    // used, but the recruit total is still kept.
                    totalGroup = countScore ?? new { count = countData, pass = 0, notpass = 0, missed_exam = 0, other = 0 };
                }
                else
                {
                    totalGroup = new { count = countData, pass = 0, notpass = 0, missed_exam = 0, other = 0 };
                }

                // The year goes through ToThaiYear here, while the rows above apply their own
                // offset to it.
                var RecruitImports = _context.RecruitImports.AsQueryable().Select(x => new
                {
                    Id = x.Id,
                    Year = (x.Year).ToThaiYear(),
                    Order = x.Order,
                    Name = x.Name
                }); 
                

                // This is null when no import has the given id, and the response still succeeds
                // with that null.
                var list = await RecruitImports.Where(x => x.Id == id).FirstOrDefaultAsync();
               

                // The payload holds the page rows, the filtered count, the whole-import status
                // totals and the import header.
                return Success(new
                {
                    results = _results,
                    count = _count,
                    totalGroup = totalGroup,
                    exam = list
                });
            }
            catch (Exception ex)
            {
                // Every exception, including database failures, is returned as status 500 through
                // the base controller's Error helper.
                return Error(ex, (int)HttpStatusCode.InternalServerError);
            }
        }
    }
}
