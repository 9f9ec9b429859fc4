/*
 * Provides the endpoints for exam rounds (RecruitImports) and their candidates (Recruits):
 * listing, creating and deleting rounds, paging candidate lists, recording report results and
 * evidence, and exporting an Excel report. All data access goes through _context with Entity
 * Framework Core queries. GetExamCount and GetPassExamCount supply the per-round counts, and
 * _userLogService records creates and deletes. Successful results are wrapped by Success, and
 * failures are caught and turned into responses by Error, except in the Excel export. File
 * evidence fields are stored as keys and are only turned into download URLs when candidates are
 * listed.
 */
using DALRIRIO.EHR.Recruit.Service.Extensions;
using DALRIRIO.EHR.Recruit.Service.Governance;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using DALRIRIO.EHR.Recruit.Service.Requests.Exams;
using DALRIRIO.EHR.Recruit.Service.Requests.Recruits;
using DALRIRIO.EHR.Recruit.Service.Responses;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    public partial class RecruitController : BaseController
    {

        #region " การจัดการข้อมูลการสอบ "

        /// <summary>
        /// Lists every round with its counts. TotalCount and ExamCount both come from GetExamCount,
        /// and PassExamCount comes from GetPassExamCount, so each round needs four separate awaited
        /// count calls.
        /// </summary>
        [HttpGet("exam")]
        public async Task<ActionResult<ResponseObject>> GetListExam()
        {
            try
            {
                // Sorts newest year first and, within a year, the highest order first. For
                // example, year 2024 order 2 comes before 2024 order 1, which comes before 2023
                // order 3. ToThaiYear is applied to the stored Year only for display.
                var data = from e in _context.RecruitImports
                           orderby e.Year descending, e.Order descending
                           select new
                           {
                               e.Id,
                               ExamYear = e.Year.ToThaiYear(),
                               ExamOrder = e.Order,
                               Description = e.Name
                           };

                // Loading the whole list first ends the round query before any per-round count
                // call starts, and the counts are then awaited one round at a time.
                var tempdata = await data.ToListAsync();
                var responseData = new List<dynamic>();
                foreach (var dt in tempdata)
                {
                    // Each round's Id is used only to fetch counts. The response item carries no
                    // Id and no ExamOrder, only the year, name and counts.
                    int expectation = await GetExamCount(dt.Id);
                    int expectationPassed = await GetPassExamCount(dt.Id);

                    int examCount = await GetExamCount(dt.Id);
                    int passExamCount = await GetPassExamCount(dt.Id);
                    responseData.Add(new
                    {
                        ExamYear = dt.ExamYear,
                        Description = dt.Description,
                        TotalCount = expectation,
                        ExamCount = examCount,
                        PassExamCount = passExamCount
                    });
                }

                return Success(responseData);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        [HttpPost("exam"), Authorize]
        public async Task<ActionResult<ResponseObject>> AddExam([FromBody] RecruitCreateRequest req)
        {
            try
            {
                // The name combines the requested order with the ToThaiYear form of the current
                // date. For example, Order 3 gives "สอบครั้งที่ 3/" followed by that year, so the
                // same order can be reused once the year changes.
                string name = $"สอบครั้งที่ {req.Order}/{DateTime.Now.ToThaiYear()}";
                // เช็คข้อมูลซ้ำ
                var DataExists = await _context.RecruitImports.Where(x => x.Name == name).FirstOrDefaultAsync();
                // A round is a duplicate only when its name matches exactly, so any other round
                // with the same order in the same year is refused. Note that the check and the
                // insert are separate steps.
                if (DataExists != null)
                    return Error(GlobalMessages.DataDuplicate);

                // Year stores DateTime.Now.Year as it is, while the name uses the ToThaiYear form
                // of the same date. Listing the rounds later shows Year through ToThaiYear again.
                RecruitImport import = new()
                {
                    Year = DateTime.Now.Year,
                    Order = req.Order,
                    Name = name
                };

                _context.RecruitImports.Add(import);
                await _context.SaveChangesAsync();

                // The log is written only after the save has succeeded. If the log call throws,
                // the round is already stored but the caller still receives Error.
                await _userLogService.SaveCreateLogAsync(import.Id.ToString(), "สอบแข่งขัน", "รอบสอบ", GetUserId(), GetToken());

                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// The guid route constraint accepts any GUID spelling that parses, unlike the length(36)
        /// routes used for other endpoints.
        /// </summary>
        [HttpDelete("exam/{id:guid}"), Authorize]
        public async Task<ActionResult<ResponseObject>> DeleteExam(Guid id)
        {
            try
            {
                RecruitImport? import = await _context.RecruitImports.FirstOrDefaultAsync(x => x.Id == id);
                // An unknown id returns the not-found message without changing anything.
                if (import == null)
                    return Error(GlobalMessages.DataNotFound);

                _context.RecruitImports.Remove(import);
                // The delete is committed before the log call. A failing log call therefore
                // reports Error even though the round is already gone.
                await _context.SaveChangesAsync();

                await _userLogService.SaveDeleteLogAsync(import?.Id.ToString(), "สอบแข่งขัน", "รอบสอบ", GetUserId(), GetToken());

                return Success(GlobalMessages.DataDeleteSuccess);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        #endregion


        #region " การจัดการข้อมูลผู้สมัครสอบ และ การตรวจสอบสถานะการสมัครสอบ "

        /// <summary>
        /// Pages through the active candidates of round req.Id whose Examination flag is true.
        /// Optional filters narrow the set by birth year, matching score status and text, and then
        /// the results are sorted, counted and paged. Each row on the page also gets its payment
        /// amount.
        /// </summary>
        [HttpGet, Authorize]
        [SwaggerOperation(Tags = new[] { "การจัดการข้อมูลผู้สมัครสอบ" }, Description = "เรียกดูข้อมูล ผู้สมัครสอบ ด้วย Id ที่ระบุ </br>")]
        public async Task<ActionResult<ResponseObject>> GetRecruitList([FromQuery] int page, [FromQuery] int pageSize, [FromQuery] SearchRequest req)
        {
            try
            {
                var exam = await _context.RecruitImports.Where(x => x.Id == req.Id).FirstOrDefaultAsync();
                // The payment status is found by its Name text, and its first sub-status is used.
                // With no ordering, the database decides which sub-status comes first when several
                // exist.
                var codeType = await _context.RecruitStatuses.Where(x => x.Name == "การชำระเงิน").FirstOrDefaultAsync();
                // When no status or sub-status row exists, Guid.Empty is used instead of null as
                // the id in the payment lookup below.
                Guid? codeId = codeType == null ? Guid.Empty : codeType.Id;
                var codeSubType = await _context.RecruitSubStatuses.Where(x => x.RecruitStatusId == codeId).FirstOrDefaultAsync();
                Guid? codeSubId = codeSubType == null ? Guid.Empty : codeSubType.Id;

                var data = _context.Recruits.Where(x => x.RecruitImportId == req.Id && x.IsActive == true && x.Examination == true);
                // req.Year is a Buddhist-era year compared against the birth year plus 543. For
                // example, a BirthDate in 1990 matches Year 2533. A value of 0 turns this filter
                // off.
                if (req.Year != 0)
                {
                    data = data.Where(x => x.BirthDate.Year + 543 == req.Year);
                }
                if (req.IsActive != null)
                {
                    // The third join key pairs req.IsActive with true, so rows survive only when
                    // req.IsActive is true and the candidate has a score whose RecruitStatusId
                    // equals its RecruitStatus. A value of false therefore returns no rows. A
                    // candidate with several matching scores appears once per match.
                    data = from r in data
                           join rs in _context.RecruitScores on new { X1 = r.Id, X2 = r.RecruitStatus, X3 = req.IsActive } equals new { X1 = rs.RecruitId, X2 = rs.RecruitStatusId, X3 = (bool?)true }
                           select r;
                }
                if (!string.IsNullOrEmpty(req.Filter))
                {
                    // Performs a substring match on any of six text columns. Whether case matters
                    // is decided by the database collation.
                    data = data.Where(r => r.Club.ToString().Contains(req.Filter) ||
                                           r.Subzone.ToString().Contains(req.Filter) ||
                                           r.Zone.ToString().Contains(req.Filter) ||
                                           r.Prefix.ToString().Contains(req.Filter) ||
                                           r.Firstname.ToString().Contains(req.Filter) ||
                                           r.Lastname.ToString().Contains(req.Filter));
                }

                // A later OrderBy makes its own key the primary sort, so this CreatedAt order does
                // not decide the final order.
                IQueryable<Models.Recruits.Recruit> results = from r in data orderby r.CreatedAt descending select r;
                #region " orderBy "

                if (string.IsNullOrWhiteSpace(req.OrderBy))
                {
                    // With no OrderBy given, candidates are sorted by Club in ascending order.
                    results = results.OrderBy(x => x.Club);
                }
                else
                {
                    // Only these six lowercase keys are accepted. Any other value, such as "Club"
                    // or "email", throws KeyNotFoundException, which is caught below and returned
                    // through Error.
                    var columnsMap = new Dictionary<string, Expression<Func<Models.Recruits.Recruit, object>>>()
                    {
                        ["club"] = v => v.Club,
                        ["subzone"] = v => v.Subzone,
                        ["zone"] = v => v.Zone,
                        ["prefix"] = v => v.Prefix,
                        ["firstname"] = v => v.Firstname,
                        ["lastname"] = v => v.Lastname,
                    };
                    // Only the exact text "asc" sorts in ascending order. Any other direction,
                    // including "ASC" or an empty value, sorts in descending order.
                    results = req.OrderDirection == "asc" ? results.OrderBy(columnsMap[req.OrderBy]).AsQueryable() : results.OrderByDescending(columnsMap[req.OrderBy]).AsQueryable();
                }
                #endregion
                // The total is counted over all filtered candidates before paging, so the client
                // receives both the page and the full count.
                int totalCount = await results.CountAsync();
                // Pages are numbered from 1. For example, page 3 with pageSize 20 skips 40 rows
                // and takes the next 20, while pageSize 0 returns an empty page.
                var finalResult = await results.Skip((page - 1) * pageSize).Take(pageSize).ToListAsync();
                var newResult = new List<object>();
                // No numbers rows across pages, so page 3 of size 20 starts at 41.
                int count = (page - 1) * pageSize;
                foreach (var result in finalResult)
                {
                    count += 1;
                    // Runs one synchronous payment query per row on the page, taking the first
                    // payment that matches the candidate, status and sub-status ids.
                    var RecruitPayments = _context.RecruitPayments.Where(p => p.Recruit.Id == result.Id && p.RecruitStatus.Id == codeId && p.RecruitSubStatus.Id == codeSubId).FirstOrDefault();
                    // A candidate with no matching payment shows an amount of 0.
                    var AmountPayment = RecruitPayments == null ? 0 : RecruitPayments.Amount;
                    // Each evidence key that is not null is turned into a download URL by adding
                    // fileAPIUrl and the storage download path. Null keys stay null, and the
                    // evidence Id fields are passed through unchanged.
                    newResult.Add(
                        new
                        {
                            No = count,
                            Id = result.Id,
                            Club = result.Club,
                            Subzone = result.Subzone,
                            Zone = result.Zone,
                            Prefix = result.Prefix,
                            Firstname = result.Firstname,
                            Lastname = result.Lastname,
                            CitizenId = result.CitizenId,
                            BirthDate = result.BirthDate,
                            Email = result.Email,
                            Tel = result.Tel,
                            Reginoal = result.Reginoal,
                            Amphoe = result.Amphoe,
                            Province = result.Province,
                            HaveOrder = result.HaveOrder,
                            Examination = result.Examination,
                            Examination2 = result.Examination2,
                            Group = result.Group,
                            RegisterFormNumberExam1 = result.RegisterFormNumberExam1,
                            RegisterFormNumberExam2 = result.RegisterFormNumberExam2,
                            RegisterFormNumberWeb1 = result.RegisterFormNumberWeb1,
                            RegisterFormNumberWeb2 = result.RegisterFormNumberWeb2,
                            PositionLevel = result.PositionLevel,
                            CreatedUserId = result.CreatedUserId,
                            CreatedFullName = result.CreatedFullName,
                            CreatedAt = result.CreatedAt,
                            LastUpdateUserId = result.LastUpdateUserId,
                            LastUpdateFullName = result.LastUpdateFullName,
                            LastUpdateAt = result.LastUpdateAt,
                            RecruitImportId = result.RecruitImportId,
                            RecruitImportName = result.RecruitImportName,
                            RecruitStatus = result.RecruitStatus,
                            RecruitStatusKey = result.RecruitStatusKey,
                            RecruitStatusNote = result.RecruitStatusNote,
                            ReportSeatExam1DateKey = result.ReportSeatExam1DateKey,
                            ReportSeatExam1Location = result.ReportSeatExam1Location,
                            ReportSeatExam1No = result.ReportSeatExam1No,
                            ReportSeatExam1Room = result.ReportSeatExam1Room,
                            ReportSeatExam1Time = result.ReportSeatExam1Time,
                            ReportSeatExam2DateKey = result.ReportSeatExam2DateKey,
                            ReportSeatExam2Location = result.ReportSeatExam2Location,
                            ReportSeatExam2No = result.ReportSeatExam2No,
                            ReportSeatExam2Room = result.ReportSeatExam2Room,
                            ReportSeatExam2Time = result.ReportSeatExam2Time,
                            ReportRemarkVertical = result.ReportRemarkVertical,
                            ReportRemarkHorizontal = result.ReportRemarkHorizontal,
                            ReportEvidenceId = result.ReportEvidenceId,
                            ReportEvidence = result.ReportEvidence == null ? null : (fileAPIUrl + "/api/v1/storage/download?key=" + result.ReportEvidence),
                            ReportEvidenceType = result.ReportEvidenceType,
                            ReportEvidenceNote = result.ReportEvidenceNote,
                            ReportResult = result.ReportResult,
                            ReportR0 = result.ReportR0,
                            ReportR1 = result.ReportR1,
                            ReportR2 = result.ReportR2,
                            ReportR3 = result.ReportR3,
                            ReportR4 = result.ReportR4,
                            ReportR5 = result.ReportR5,
                            ReportR6 = result.ReportR6,
                            ReportR7 = result.ReportR7,
                            ReportR8 = result.ReportR8,
                            ReportR9 = result.ReportR9,
                            ReportEvidenceIdExam1 = result.ReportEvidenceIdExam1,
                            ReportEvidenceExam1 = result.ReportEvidenceExam1 == null ? null : (fileAPIUrl + "/api/v1/storage/download?key=" + result.ReportEvidenceExam1),
                            ReportEvidenceExam1Type = result.ReportEvidenceExam1Type,
                            ReportEvidenceExam1Note = result.ReportEvidenceExam1Note,
                            ReportEvidenceExam1Remark1 = result.ReportEvidenceExam1Remark1,
                            ReportEvidenceExam1Remark2 = result.ReportEvidenceExam1Remark2,
                            ReportEvidenceIdExam2 = result.ReportEvidenceIdExam2,
                            ReportEvidenceExam2 = result.ReportEvidenceExam2 == null ? null : (fileAPIUrl + "/api/v1/storage/download?key=" + result.ReportEvidenceExam2),
                            ReportEvidenceExam2Type = result.ReportEvidenceExam2Type,
                            ReportEvidenceExam2Note = result.ReportEvidenceExam2Note,
                            ReportEvidenceExam2Remark1 = result.ReportEvidenceExam2Remark1,
                            ReportEvidenceExam2Remark2 = result.ReportEvidenceExam2Remark2,
                            ReportDlftResult = result.ReportDlftResult,
                            ReportDlftEvidenceId = result.ReportDlftEvidenceId,
                            ReportDlftEvidence = result.ReportDlftEvidence == null ? null : (fileAPIUrl + "/api/v1/storage/download?key=" + result.ReportDlftEvidence),
                            ReportDlftEvidenceType = result.ReportDlftEvidenceType,
                            ReportDlftEvidenceNote = result.ReportDlftEvidenceNote,
                            ReportDlftEvidenceRemark1 = result.ReportDlftEvidenceRemark1,
                            ReportDlftEvidenceRemark2 = result.ReportDlftEvidenceRemark2,
                            ReportDlftR0 = result.ReportDlftR0,
                            ReportDlftR1 = result.ReportDlftR1,
                            ReportDlftR2 = result.ReportDlftR2,
                            ReportDlftR3 = result.ReportDlftR3,
                            ReportDlftR4 = result.ReportDlftR4,
                            ReportDlftR5 = result.ReportDlftR5,
                            ReportDlftRemarkVertical = result.ReportDlftRemarkVertical,
                            ReportDlftRemarkHorizontal = result.ReportDlftRemarkHorizontal,

                            ReportStatusEvidenceId = result.ReportStatusEvidenceId,
                            ReportStatusEvidence = result.ReportStatusEvidence == null ? null : (fileAPIUrl + "/api/v1/storage/download?key=" + result.ReportStatusEvidence),
                            ReportStatusEvidenceType = result.ReportStatusEvidenceType,
                            ReportStatusEvidenceNote = result.ReportStatusEvidenceNote,
                            AmountPayment = AmountPayment
                        }
                        );
                }

                return Success(newResult, totalCount);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        #endregion


        #region " แบบเสนอรายชื่อผู้มีสิทธิ์สอบ/สอบแข่งขัน "

        /// <summary>
        /// Overwrites the ten Exam1 and Exam2 evidence fields of one candidate with the form
        /// values, so any field left out of the form is set to null. The evidence Id fields for
        /// both exams are not changed here.
        /// </summary>
        [HttpPost("exam/report/{id:guid}"), Authorize]
        [SwaggerOperation(Tags = new[] { "แบบเสนอรายชื่อผู้มีสิทธิ์สอบ/สอบแข่งขัน" }, Description = " </br>")]
        public async Task<ActionResult<ResponseObject>> RecruitExam(Guid id, [FromForm] RecruitExamRequest req)
        {
            try
            {
                var data = await _context.Recruits.Where(x => x.Id == id).FirstOrDefaultAsync();
                // An unknown candidate id returns the ErrorFileNotFound response.
                if (data == null)
                    return ErrorFileNotFound();

                data.ReportEvidenceExam1 = req.ReportEvidenceExam1;
                data.ReportEvidenceExam1Type = req.ReportEvidenceExam1Type;
                data.ReportEvidenceExam1Note = req.ReportEvidenceExam1Note;
                data.ReportEvidenceExam1Remark1 = req.ReportEvidenceExam1Remark1;
                data.ReportEvidenceExam1Remark2 = req.ReportEvidenceExam1Remark2;

                data.ReportEvidenceExam2 = req.ReportEvidenceExam2;
                data.ReportEvidenceExam2Type = req.ReportEvidenceExam2Type;
                data.ReportEvidenceExam2Note = req.ReportEvidenceExam2Note;
                data.ReportEvidenceExam2Remark1 = req.ReportEvidenceExam2Remark1;
                data.ReportEvidenceExam2Remark2 = req.ReportEvidenceExam2Remark2;

                // All ten fields are written in a single save, so either all of them are stored or
                // none are.
                await _context.SaveChangesAsync();
                return Success(GlobalMessages.DataSuccess);
            }
            catch (Exception? ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// Lists candidates of round req.Id that are active, in status "4" with sub-status "40",
        /// and marked for examination. The route Id is used only for GetExamCount, so the two ids
        /// are separate inputs. The list can be capped at a capacity, then it is counted and paged
        /// like GetRecruitList.
        /// </summary>
        [HttpGet("report/{Id:guid}"), Authorize]
        [SwaggerOperation(Tags = new[] { "แบบเสนอรายชื่อผู้มีสิทธิ์สอบ/สอบแข่งขัน" }, Description = "</br>")]
        public async Task<ActionResult<ResponseObject>> Report(Guid? Id, [FromQuery] int page, [FromQuery] int pageSize, [FromQuery] SearchRequestExam req)
        {
            try
            {
                var exam = await _context.RecruitImports.Where(x => x.Id == req.Id).FirstOrDefaultAsync();
                var codeType = await _context.RecruitStatuses.Where(x => x.Key == "4").FirstOrDefaultAsync();
                Guid? codeId = codeType == null ? Guid.Empty : codeType.Id;
                var codeSubType = await _context.RecruitSubStatuses.Where(x => x.Key == "40").FirstOrDefaultAsync();
                Guid? codeSubId = codeSubType == null ? Guid.Empty : codeSubType.Id;

                var data = _context.Recruits.Where(x => x.RecruitImportId == req.Id && x.IsActive == true && x.RecruitStatus == "4" && x.RecruitSubStatus == "40" && x.Examination == true);

                // A Capacity of 0 means no cap, and only the ReportResult filter can then narrow
                // the list.
                if (req.Capacity == 0)
                {
                    //รวม
                    if (string.IsNullOrEmpty(req.ReportResult)) data.Where(x => x.IsActive == true);
                    else data = data.Where(x => x.ReportResult == req.ReportResult);
                }
                else
                {

                    //เช็คจำนวนการสอบ
                    int examCount = await GetExamCount(Id);
                    // The capacity is clamped to the exam count. For example, Capacity 50 with an
                    // exam count of 30 becomes 30, while Capacity 20 stays 20.
                    req.Capacity = examCount <= req.Capacity ? examCount : req.Capacity;

                    // Province takes precedence over Reginoal, and Reginoal is used only when
                    // Province is empty. In every branch, Take is applied after sorting by Group,
                    // then CreatedAt, then RecruitStatus descending, so the cap keeps the first
                    // candidates in that order.
                    if (!string.IsNullOrEmpty(req.Province))
                    {
                        if (string.IsNullOrEmpty(req.ReportResult))
                        {
                            data = data.Where(x => x.Province == req.Province).OrderBy(x => x.Group).ThenBy(x => x.CreatedAt).ThenByDescending(x => x.RecruitStatus).Take(req.Capacity);
                        }
                        else
                        {
                            data = data.Where(x => x.Province == req.Province && x.ReportResult == req.ReportResult).OrderBy(x => x.Group).ThenBy(x => x.CreatedAt).ThenByDescending(x => x.RecruitStatus).Take(req.Capacity);
                        }
                    }
                    else if (!string.IsNullOrEmpty(req.Reginoal))
                    {
                        if (string.IsNullOrEmpty(req.ReportResult))
                        {
                            data = data.Where(x => x.Reginoal == req.Reginoal).OrderBy(x => x.Group).ThenBy(x => x.CreatedAt).ThenByDescending(x => x.RecruitStatus).Take(req.Capacity);
                        }
                        else
                        {
                            data = data.Where(x => x.Reginoal == req.Reginoal && x.ReportResult == req.ReportResult).OrderBy(x => x.Group).ThenBy(x => x.CreatedAt).ThenByDescending(x => x.RecruitStatus).Take(req.Capacity);
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(req.ReportResult))
                        {
                            data = data.OrderBy(x => x.Group).ThenBy(x => x.CreatedAt).ThenByDescending(x => x.RecruitStatus).Take(req.Capacity);
                        }
                        else
                        {
                            data = data.Where(x => x.ReportResult == req.ReportResult).OrderBy(x => x.Group).ThenBy(x => x.CreatedAt).ThenByDescending(x => x.RecruitStatus).Take(req.Capacity);
                        }
                    }
                }

                // This is the same order used before Take, so the capped set is re-sorted the same
                // way for paging. With a cap, totalCount never exceeds the clamped Capacity.
                var results = from r in data orderby r.Group, r.CreatedAt, r.RecruitStatus descending select r;
                int totalCount = await results.CountAsync();
                // Pages are 1-based, and the row number No continues across pages in the same way
                // as in GetRecruitList.
                var finalResult = await results.Skip((page - 1) * pageSize).Take(pageSize).ToListAsync();
                var newResult = new List<object>();
                int count = (page - 1) * pageSize;
                foreach (var result in finalResult)
                {
                    count += 1;
                    // The row shape matches GetRecruitList so one client view can show both lists,
                    // except that AmountPayment is always 0 here.
                    newResult.Add(
                        new
                        {
                            No = count,
                            Id = result.Id,
                            Club = result.Club,
                            Subzone = result.Subzone,
                            Zone = result.Zone,
                            Prefix = result.Prefix,
                            Firstname = result.Firstname,
                            Lastname = result.Lastname,
                            CitizenId = result.CitizenId,
                            BirthDate = result.BirthDate,
                            Email = result.Email,
                            Tel = result.Tel,
                            Reginoal = result.Reginoal,
                            Amphoe = result.Amphoe,
                            Province = result.Province,
                            HaveOrder = result.HaveOrder,
                            Examination = result.Examination,
                            Examination2 = result.Examination2,
                            Group = result.Group,
                            RegisterFormNumberExam1 = result.RegisterFormNumberExam1,
                            RegisterFormNumberExam2 = result.RegisterFormNumberExam2,
                            RegisterFormNumberWeb1 = result.RegisterFormNumberWeb1,
                            RegisterFormNumberWeb2 = result.RegisterFormNumberWeb2,
                            PositionLevel = result.PositionLevel,
                            CreatedUserId = result.CreatedUserId,
                            CreatedFullName = result.CreatedFullName,
                            CreatedAt = result.CreatedAt,
                            LastUpdateUserId = result.LastUpdateUserId,
                            LastUpdateFullName = result.LastUpdateFullName,
                            LastUpdateAt = result.LastUpdateAt,
                            RecruitImportId = result.RecruitImportId,
                            RecruitImportName = result.RecruitImportName,
                            RecruitStatus = result.RecruitStatus,
                            RecruitStatusKey = result.RecruitStatusKey,
                            RecruitStatusNote = result.RecruitStatusNote,
                            ReportSeatExam1DateKey = result.ReportSeatExam1DateKey,
                            ReportSeatExam1Location = result.ReportSeatExam1Location,
                            ReportSeatExam1No = result.ReportSeatExam1No,
                            ReportSeatExam1Room = result.ReportSeatExam1Room,
                            ReportSeatExam1Time = result.ReportSeatExam1Time,
                            ReportSeatExam2DateKey = result.ReportSeatExam2DateKey,
                            ReportSeatExam2Location = result.ReportSeatExam2Location,
                            ReportSeatExam2No = result.ReportSeatExam2No,
                            ReportSeatExam2Room = result.ReportSeatExam2Room,
                            ReportSeatExam2Time = result.ReportSeatExam2Time,
                            ReportRemarkVertical = result.ReportRemarkVertical,
                            ReportRemarkHorizontal = result.ReportRemarkHorizontal,
                            ReportEvidenceId = result.ReportEvidenceId,
                            ReportEvidence = result.ReportEvidence == null ? null : (fileAPIUrl + "/api/v1/storage/download?key=" + result.ReportEvidence),
                            ReportEvidenceType = result.ReportEvidenceType,
                            ReportEvidenceNote = result.ReportEvidenceNote,
                            ReportResult = result.ReportResult,
                            ReportR0 = result.ReportR0,
                            ReportR1 = result.ReportR1,
                            ReportR2 = result.ReportR2,
                            ReportR3 = result.ReportR3,
                            ReportR4 = result.ReportR4,
                            ReportR5 = result.ReportR5,
                            ReportR6 = result.ReportR6,
                            ReportR7 = result.ReportR7,
                            ReportR8 = result.ReportR8,
                            ReportR9 = result.ReportR9,
                            ReportEvidenceIdExam1 = result.ReportEvidenceIdExam1,
                            ReportEvidenceExam1 = result.ReportEvidenceExam1 == null ? null : (fileAPIUrl + "/api/v1/storage/download?key=" + result.ReportEvidenceExam1),
                            ReportEvidenceExam1Type = result.ReportEvidenceExam1Type,
                            ReportEvidenceExam1Note = result.ReportEvidenceExam1Note,
                            ReportEvidenceExam1Remark1 = result.ReportEvidenceExam1Remark1,
                            ReportEvidenceExam1Remark2 = result.ReportEvidenceExam1Remark2,
                            ReportEvidenceIdExam2 = result.ReportEvidenceIdExam2,
                            ReportEvidenceExam2 = result.ReportEvidenceExam2 == null ? null : (fileAPIUrl + "/api/v1/storage/download?key=" + result.ReportEvidenceExam2),
                            ReportEvidenceExam2Type = result.ReportEvidenceExam2Type,
                            ReportEvidenceExam2Note = result.ReportEvidenceExam2Note,
                            ReportEvidenceExam2Remark1 = result.ReportEvidenceExam2Remark1,
                            ReportEvidenceExam2Remark2 = result.ReportEvidenceExam2Remark2,
                            ReportDlftResult = result.ReportDlftResult,
                            ReportDlftEvidenceId = result.ReportDlftEvidenceId,
                            ReportDlftEvidence = result.ReportDlftEvidence == null ? null : (fileAPIUrl + "/api/v1/storage/download?key=" + result.ReportDlftEvidence),
                            ReportDlftEvidenceType = result.ReportDlftEvidenceType,
                            ReportDlftEvidenceNote = result.ReportDlftEvidenceNote,
                            ReportDlftEvidenceRemark1 = result.ReportDlftEvidenceRemark1,
                            ReportDlftEvidenceRemark2 = result.ReportDlftEvidenceRemark2,
                            ReportDlftR0 = result.ReportDlftR0,
                            ReportDlftR1 = result.ReportDlftR1,
                            ReportDlftR2 = result.ReportDlftR2,
                            ReportDlftR3 = result.ReportDlftR3,
                            ReportDlftR4 = result.ReportDlftR4,
                            ReportDlftR5 = result.ReportDlftR5,
                            ReportDlftRemarkVertical = result.ReportDlftRemarkVertical,
                            ReportDlftRemarkHorizontal = result.ReportDlftRemarkHorizontal,

                            ReportStatusEvidenceId = result.ReportStatusEvidenceId,
                            ReportStatusEvidence = result.ReportStatusEvidence == null ? null : (fileAPIUrl + "/api/v1/storage/download?key=" + result.ReportStatusEvidence),
                            ReportStatusEvidenceType = result.ReportStatusEvidenceType,
                            ReportStatusEvidenceNote = result.ReportStatusEvidenceNote,
                            AmountPayment = 0
                        }
                        );
                }
                return Success(newResult, totalCount);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        #endregion


        #region " ทะเบียนรายชื่อผู้สอบ/ผู้มีสิทธิ์สอบแข่งขัน "

        /// <summary>
        /// Applies two lists of candidate updates. Items in detail set the report result, the R0 to
        /// R9 values and the general evidence. Items in detail1 then set the Exam1 and Exam2
        /// evidence. Ids that match no candidate are skipped without an error.
        /// </summary>
        [HttpPost("report/exam/save"), Authorize]
        [SwaggerOperation(Tags = new[] { "ทะเบียนรายชื่อผู้สอบ/ผู้มีสิทธิ์สอบแข่งขัน" }, Description = "</br>")]
        public async Task<ActionResult<ResponseObject>> SaveExam([FromBody] ExamRequest req)
        {
            try
            {
                foreach (dynamic item in req.detail)
                {
                    // The id is converted from the dynamic item. If it is missing or cannot be
                    // converted, the exception ends the whole request, but items already saved
                    // stay saved.
                    Guid id = item.id;
                    // 0 ตก 
                    // 1 ผ่าน 
                    string EvidenceFileId = (string)item.ReportEvidenceId;
                    // Each value is converted to string from the dynamic item, and whatever
                    // results is written as it is, with no validation.
                    string EvidenceFilePath = (string)item.ReportEvidence;
                    string EvidenceFileType = (string)item.ReportEvidenceType;
                    string EvidenceFileTextType = (string)item.ReportEvidenceNote;

                    string pResult = (string)item.ReportResult;
                    string p0 = (string)item.ReportR0;
                    string p1 = (string)item.ReportR1;
                    string p2 = (string)item.ReportR2;
                    string p3 = (string)item.ReportR3;
                    string p4 = (string)item.ReportR4;
                    string p5 = (string)item.ReportR5;
                    string p6 = (string)item.ReportR6;
                    string p7 = (string)item.ReportR7;
                    string p8 = (string)item.ReportR8;
                    string p9 = (string)item.ReportR9;

                    // Each item costs one lookup query and one save, so a list of n items makes up
                    // to 2n database round trips.
                    var data = await _context.Recruits.Where(x => x.Id == id).FirstOrDefaultAsync();
                    if (data != null)
                    {
                        data.ReportEvidenceId = EvidenceFileId;
                        data.ReportEvidence = EvidenceFilePath;
                        data.ReportEvidenceType = EvidenceFileType;
                        data.ReportEvidenceNote = EvidenceFileTextType;

                        data.ReportResult = pResult;

                        data.ReportR0 = p0;
                        data.ReportR1 = p1;
                        data.ReportR2 = p2;
                        data.ReportR3 = p3;
                        data.ReportR4 = p4;
                        data.ReportR5 = p5;
                        data.ReportR6 = p6;
                        data.ReportR7 = p7;
                        data.ReportR8 = p8;
                        data.ReportR9 = p9;

                        // Saving once per item means a failure partway through leaves the earlier
                        // items committed and the rest unchanged.
                        await _context.SaveChangesAsync();
                    }
                }

                // detail1 runs only after all of detail has finished, so a candidate listed in
                // both gets both sets of fields.
                foreach (dynamic item1 in req.detail1)
                {

                    Guid id = item1.id;
                    string EvidenceFileIdExam1 = (string)item1.ReportEvidenceIdExam1;
                    string EvidenceFilePathExam1 = (string)item1.ReportEvidenceExam1;
                    string EvidenceFileTypeExam1 = (string)item1.ReportEvidenceExam1Type;
                    string EvidenceFileTextTypeExam1 = (string)item1.ReportEvidenceExam1Note;

                    string EvidenceFileIdExam2 = (string)item1.ReportEvidenceIdExam2;
                    string EvidenceFilePathExam2 = (string)item1.ReportEvidenceExam2;
                    string EvidenceFileTypeExam2 = (string)item1.ReportEvidenceExam2Type;
                    string EvidenceFileTextTypeExam2 = (string)item1.ReportEvidenceExam2Note;

                    var data = await _context.Recruits.Where(x => x.Id == id).FirstOrDefaultAsync();
                    if (data != null)
                    {
                        data.ReportEvidenceIdExam1 = EvidenceFileIdExam1;
                        data.ReportEvidenceExam1 = EvidenceFilePathExam1;
                        data.ReportEvidenceExam1Type = EvidenceFileTypeExam1;
                        data.ReportEvidenceExam1Note = EvidenceFileTextTypeExam1;

                        // The Exam2 fields are set from the same item as Exam1, so every item in
                        // detail1 overwrites both exams' evidence.
                        data.ReportEvidenceIdExam2 = EvidenceFileIdExam2;
                        data.ReportEvidenceExam2 = EvidenceFilePathExam2;
                        data.ReportEvidenceExam2Type = EvidenceFileTypeExam2;
                        data.ReportEvidenceExam2Note = EvidenceFileTextTypeExam2;

                        await _context.SaveChangesAsync();
                    }
                }

                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }
        #endregion

        #region " reporst "

        /// <summary>
        /// Streams the Excel bytes built by _excelService from the query filters. The file name is
        /// "report" plus the local time as yyyyMMddHHmmss plus ".xlsx".
        /// </summary>
        [Authorize]
        [HttpGet("reportRecruit")]
        [Produces("application/vnd.ms-excel")]
        public async Task<IActionResult> GetFileReportRecruit([FromQuery] FileReportRequest req)
        {
            try
            {
                var fileBytes = await _excelService.ReportRecruit(req);
                string exportFileName = "report" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";
                // The download name is set through this header, which is why File below is called
                // without a file name.
                HttpContext.Response.Headers.Add("content-disposition", "attachment; filename=" + exportFileName);
                return File(fileBytes, "application/vnd.ms-excel");
            }
            catch (Exception ex)
            {
                // Unlike the other actions, a failure is rethrown instead of being returned
                // through Error. Only the message is kept, not the original exception type or
                // stack trace.
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
