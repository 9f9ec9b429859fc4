/*
 * Serves one recruit record for a given recruit import and exam ID, merged with its matching score
 * row into an anonymous object for the response. The query runs on the controller's shared
 * database context, joining recruits with scores on the import ID and exam ID pair. Dates and
 * years are formatted through extension methods, and the first match is wrapped in a success
 * response; any exception becomes an error response instead.
 */
using DALRIRIO.EHR.Recruit.Service.Extensions;
using DALRIRIO.EHR.Recruit.Service.Models;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using DALRIRIO.EHR.Recruit.Service.Requests;
using DALRIRIO.EHR.Recruit.Service.Responses;
using DALRIRIO.EHR.Recruit.Service.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    public partial class RecruitController : BaseController
    {
        /// <summary>
        /// The exam ID comes from the route, while id selects the recruit import and is matched
        /// both against the recruit's import and, through the join, against the score import's
        /// RecruitImportId.
        /// </summary>
        [HttpGet("by-exam-id/{examId}")]
        public async Task<ActionResult<ResponseObject>> GetByExamId(Guid id, string examId)
        {
            // Any exception thrown while building or running the query, including from the per-row
            // exam count call, is caught and handed to Error rather than propagating.
            try
            {
                // The join key is an anonymous pair, so a score row matches only when its import's
                // RecruitImportId equals the recruit import ID and its ExamId equals the
                // recruit's. Dates that are null or DateTime.MinValue become empty strings.
                // ExamAttribute is passed through only when it equals one of the two listed
                // literal values, otherwise it is empty. ScoreExpire is the announcement date plus
                // two years, so an announcement on 1 March 2020 gives 1 March 2022, formatted by
                // ToThaiShortDate. Certificate fields read the first certificate only when the
                // list is non-empty.
                var data = await _context.Recruits.AsQueryable()
                .Include(x => x.RecruitImport)
                .Include(x => x.Documents)
                .ThenInclude(x => x.DocumentFile)
                    .Where(x => x.RecruitImport.Id == id).Where(x => x.ExamId == examId)
                    .Join(_context.RecruitScores.AsQueryable()
                        .Include(x => x.ScoreImport),
                    rc => new { rc.RecruitImport.Id, rc.ExamId },
                    sc => new { Id = sc.ScoreImport.RecruitImportId, sc.ExamId },
                    (p, sr) => new
                    {
                        ExamID = p.ExamId,
                        ProfileID = p.CitizenId,
                        Prefix = p.Prefix,
                        FullName = string.Format("{0} {1}", p.FirstName, p.LastName),
                        DateOfBirth = (p.DateOfBirth.HasValue && p.DateOfBirth.Value != DateTime.MinValue) ? p.DateOfBirth.Value.ToThaiShortDate() : "",
                        Gender = p.Gendor,
                        Degree = p.Educations.First().Degree,
                        Major = p.Educations.First().Major,
                        CertificateNo = p.Certificates.Count > 0 ? p.Certificates.First().CertificateNo ?? "" : "",
                        CertificateIssueDate = p.Certificates.Count > 0 ? (p.Certificates.First().IssueDate != DateTime.MinValue) ? p.Certificates.First().IssueDate.ToThaiShortDate() : "" : "",
                        ExamResult = sr == null ? "" : sr.ExamStatus,
                        ExamAttribute = sr != null && !string.IsNullOrEmpty(sr.ExamAttribute) && (sr.ExamAttribute == "มีคุณสมบัติ" || sr.ExamAttribute == "ไม่มีคุณสมบัติ") ? sr.ExamAttribute : "",
                        IsSpecial = p.Isspecial,
                        Remark = p.Remark,
                        University = p.Educations.First().University,
                        PositionName = p.PositionName,
                        PositionType = p.PositionType,
                        PositionLevel = p.PositionLevel,
                        ExamName = p.RecruitImport.Name,
                        ExamOrder = p.RecruitImport.Order,
                        ExamYear = p.RecruitImport.Year.ToThaiYear(),
                        Score = sr == null ? 0 : sr.TotalScore,
                        Number = sr == null ? "" : sr.Number,
                        ExamCount = _recruitService.GetExamCount(p.CitizenId),
                        ScoreExpire = p.RecruitImport.AnnouncementDate == new DateTime?() ? "" : (p.RecruitImport.AnnouncementDate != DateTime.MinValue ? p.RecruitImport.AnnouncementDate.Value.AddYears(2).ToThaiShortDate() : ""),
                        typeTest = p.typeTest,
                        ScoreResult = sr == null ? null : new
                        {
                            ScoreAFull = sr.FullA,
                            ScoreA = sr.SumA,
                            ScoreBFull = sr.FullB,
                            ScoreB = sr.SumB,
                            ScoreAB = sr.SumAB,
                            ScoreCFull = sr.FullC,
                            ScoreC = sr.SumC,
                            ScoreDFull = sr.FullD,
                            ScoreD = sr.SumD,
                            ScoreCD = sr.SumCD,
                            ScoreSumFull = sr.FullScore,
                            ScoreSum = sr.TotalScore,
                            ExamResult = sr.ExamStatus
                        },
                        Attachments = p.Documents.Select(a => new
                        {
                            FileName = a.DocumentFile.FileName,
                            DocumentId = a.DocumentFile.Id
                        })
                    }).FirstOrDefaultAsync();

                // FirstOrDefaultAsync yields null when no recruit and score pair matches, and that
                // null is what Success receives.
                return Success(data);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }
    }
}
