/*
 * Builds the data behind three recruitment reports, which an external renderer turns into Excel or
 * PDF output: a passed-applicant summary for a Buddhist-era year, a single applicant's exam result
 * sheet, and an eligible-candidate spreadsheet. The summary reads rows with raw SQL into the
 * private ExamInfo class and then groups them in memory. The per-person report reads one exam
 * result through Entity Framework and derives a Buddhist-era birth date and an age at application
 * close. The candidate report first checks that the exam round exists and has at least one
 * CANDIDATE result, then reads pre-ordered staging rows.
 */
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Text.Json;

using DALRIRIO.EHR.Recruit.Service.Data;
using DALRIRIO.EHR.Recruit.Service.Extensions;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using DALRIRIO.EHR.Recruit.Service.Requests;
using DALRIRIO.EHR.Recruit.Service.Responses;
using DALRIRIO.EHR.Recruit.Service.Services;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.EntityFrameworkCore;

using Newtonsoft.Json;
using OfficeOpenXml;
using Swashbuckle.AspNetCore.Annotations;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    public partial class RecruitController : BaseController
    {
        #region " API สำหรับ Report "

        /// <summary>
        /// รายงาน สรุปผลการสอบ
        /// </summary>
        [HttpGet("report2")]
        [DisableRequestSizeLimit]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> report2(string year)
        {
            // Every failure, including a non-numeric year rejected by int.Parse, is returned
            // through Error(ex) rather than thrown.
            try
            {
                // The year arrives in the Buddhist era and the exam_info table is queried by the
                // Gregorian year, so 2567 becomes 2024.
                int year_ = int.Parse(year) - 543;
                // Step 1: ดึงข้อมูลจากฐานข้อมูล
                List<ExamInfo> header = new List<ExamInfo>();
                using (var cmd = _context.Database.GetDbConnection().CreateCommand())
                {
                    var sb = new StringBuilder();
                    // A timeout of zero lets the query run without an ADO.NET time limit.
                    cmd.CommandTimeout = 0;
                    cmd.Parameters.Clear();

                    sb.Clear();
                    sb.Append(" SELECT * ");
                    sb.Append(" FROM exam_info ");
                    sb.Append(" Where score_year = @year");
                    // Only rows whose result equals the fixed Thai value are read, so every row in
                    // the summary shares the same Result.
                    sb.Append(" AND result = 'ผ่าน'");
                    sb.Append(" ORDER BY Position_name ASC");
                    cmd.CommandText = sb.ToString();
                    // The converted Gregorian year is bound as an Int32 parameter, so the SQL text
                    // never contains the year itself.
                    cmd.Parameters.Add(new MySqlConnector.MySqlParameter("@year", MySqlConnector.MySqlDbType.Int32) { Value = year_ });

                    // The command comes from the raw connection behind the DbContext, so the
                    // connection has to be opened before ExecuteReader.
                    _context.Database.OpenConnection();
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // A database NULL comes back as DBNull, and DBNull.ToString() returns
                            // an empty string, so missing text columns become "". A missing birth
                            // date gives an Age of 0 rather than an error.
                            var examInfo = new ExamInfo
                            {
                                PositionName = reader["Position_name"]?.ToString() ?? "",
                                PositionLevel = reader["position_level"]?.ToString() ?? "",
                                PositionType = reader["position_type"]?.ToString() ?? "",
                                Gender = reader["Gender"]?.ToString() ?? "",
                                Age = reader["Dateofbirth"] != DBNull.Value
                                    ? DateTimeExtension.CalculateAge(Convert.ToDateTime(reader["Dateofbirth"]))
                                    : 0,
                                Degree = reader["Degree"]?.ToString() ?? "",
                                Result = reader["Result"]?.ToString() ?? ""
                            };
                            header.Add(examInfo);
                        }
                    }
                }

                // Applicants with identical values in all seven fields fall into one row. For
                // example, two passed applicants with the same position, gender, age and degree
                // produce one row whose Count is "2" written in Thai digits.
                var groupedResult = header
                .GroupBy(x => new { x.PositionName, x.PositionLevel, x.PositionType, x.Gender, x.Age, x.Degree, x.Result }) // จัดกลุ่มตาม Position_name, Gender, Age, Degree, Result
                .Select(group => new
                {
                    PositionName = group.Key.PositionName,      // ชื่อตำแหน่ง
                    PositionLevel = group.Key.PositionLevel,      // ระดับตำแหน่ง
                    PositionType = group.Key.PositionType,      // ประเภทตำแหน่ง
                    Gender = group.Key.Gender,                  // เพศ
                    Age = group.Key.Age.ToString().ToThaiNumber(),   // จำนวนปี                                
                    Degree = group.Key.Degree,                  // ระดับ
                    Result = group.Key.Result,                  // สถานะ
                    Count = group.Count().ToString().ToThaiNumber(),  // จำนวนคนในแต่ละกลุ่ม
                })
                .ToList();

                // H1 echoes the Buddhist-era year the caller passed in, not the converted one used
                // in the query.
                var result = new
                {
                    REPORT_CODE = "recruit-officer-pass",
                    REPORT_TEMPLATE = "xlsx-report",
                    Header = new
                    {
                        H1 = year.ToString().ToThaiNumber(),// ปี พ.ศ.
                        H2 = DateTime.Now.ToThaiShortDateWithPrefix().ToThaiNumber(), // วันที่ออกรายงาน
                        H3 = groupedResult
                    }
                };
                return Success(result);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// รายงานข้อมูลรายบุคคล
        /// </summary>
        [HttpGet("report/exam/{id:length(36)}/{examId}")]
        [DisableRequestSizeLimit]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status401Unauthorized)]
        [ProducesResponseType(StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<ResponseObject>> GetReportExamResultByPersonAsync(Guid id, string examId)
        {
            try
            {
                // When several results share the round and exam number, the earliest by CreatedAt
                // is taken. Results with an empty exam number never match.
                var exam = await _context.ExamResults.AsNoTracking()
                                .Where(x => x.ExamRound.Id == id) // find id
                                .Where(x => !string.IsNullOrEmpty(x.ExamNumber) && x.ExamNumber == examId)
                                .OrderBy(x => x.CreatedAt)
                               .FirstOrDefaultAsync();
                if (exam == null)
                    return Error(GlobalMessages.DataNotFound);
                var name = $"{exam.Prefix} {exam.FirstName} {exam.LastName}";
                // Adding 543 years renders the birth date in the Buddhist era, so 1990-02-01
                // becomes "01/02/2533". A missing date gives "".
                var birthdate = exam.DateOfBirth.HasValue ? exam.DateOfBirth.Value.AddYears(543).ToString("dd/MM/yyyy") : "";

                TimeSpan diff = new TimeSpan();
                if (exam.ApplyEnd.HasValue == true && exam.DateOfBirth.HasValue == true)
                {
                    // The TimeSpan(1, 0, 0) constructor means one day, so the application end day
                    // itself is counted. diff stays zero when either date is missing.
                    diff = exam.ApplyEnd.Value.Add(new TimeSpan(001, 00, 00))
                            - exam.DateOfBirth.Value;
                }

                // The PASS check is case-insensitive because of ToUpper, and any other status
                // gives condition "2". age2 divides whole days by 365, so 10,000 days gives "27",
                // and it is empty when diff is not positive.
                var data = new
                {
                    REPORT_CODE = "recruit-exam-result-person",
                    REPORT_TEMPLATE = "recruit-exam-result-person",
                    FORMAT_OUTPUT = "pdf",
                    condition = exam.Status.ToUpper() == "PASS" ? "1" : "2",
                    fullname = name.Replace("น.ส.","น<ฝนoมีไม้ไต่อากาศ>ส"),//เพราะถ้าไม่เป็น T-sara ยานาสา (&#3634;) มันจะเพี้ยน
                    examNo = exam.ExamNumber ?? "",
                    lvlExam = exam.PositionLevel ?? "",
                    gender = exam.GenderName ?? "",
                    birthDate = birthdate ?? "",
                    age2 = diff.Days > 0 ? (diff.Days / 365).ToString() : "",
                    education = exam.Degree ?? "",
                    status = exam.Status ?? "",
                    date = DateTime.Now.Add(new TimeSpan(7, 0, 0)).ToString("dd/MM/yyyy")
                };
                return Success(data);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// รายงาน รายชื่อผู้มีสิทธิ์สมัครสอบ
        /// </summary>
        [HttpGet("report/candidate-new/{id:length(36)}")]
        public async Task<IActionResult> GetCandidateNewListReportAsync(Guid id)
        {
            try
            {
                var recruit = await _context.ExamRounds.AsNoTracking().Where(r => !r.IsDelete && r.Id == id).FirstOrDefaultAsync();
                if (recruit == null)
                {
                    // The method returns IActionResult, so the ActionResult produced by Error has
                    // to be converted explicitly.
                    return ((IConvertToActionResult)Error("ไม่พบข้อมูล", StatusCodes.Status400BadRequest)).Convert();
                }

                // The report is refused until the round has at least one result with status
                // CANDIDATE.
                var data = await _context.ExamResults.AsNoTracking().Where(r => !r.IsDelete && r.Status == "CANDIDATE" && r.ExamRound.Id == id).FirstOrDefaultAsync();
                if (data == null)
                {
                    return ((IConvertToActionResult)Error("รายชื่อผู้มีสิทธิ์สอบ ยังไม่พร้อมสำหรับสร้างรายงาน .")).Convert();
                }

                _ = await _context.SaveChangesAsync();

                // Only staging rows for this round with a positive row_order are read, highest
                // sum_score first.
                var listQuery = _context.StagingReportDatas
                    .Where(r => r.exam_round_id == id && r.row_order > 0)
                    .AsNoTracking()
                    .OrderByDescending(r => r.sum_score);

                // The query is requested as page 1 with a page size of 50000. Degree is joined
                // with the institute name unless the institute contains "experience", in which
                // case only the degree and a trailing space remain.
                var modelQuery = await GetPaginationFromModel(
                new TakeModelDataReport { Page = 1, PageSize = 50000 },
                listQuery,
                r => new
                {
                    seq = r.row_order,

                    prefix = r.prefix,
                    firstname = r.firstname,
                    lastname = r.lastname,
                    citizen_id = r.citizen_id,
                    exam_id = r.exam_id,

                    birthdate = r.birthdate,
                    gender_name = r.gender_name,
                    age = r.age,
                    dateofbirth = r.dateofbirth,
                    degree = r.degree + " " + (r.institute != null ? (r.institute.Contains("experience") ? "" : r.institute) : ""),
                    institute = r.institute,
                    institutegpa = r.institutegpa,

                    requesting_no = r.requesting_no,
                    candidate_no = r.candidate_no,
                    point_betw_level = r.point_betw_level,
                    year_betw_level = r.year_betw_level,
                    total_score = r.total_score,
                    sum_score = r.sum_score,

                    PositionIndex = GetIndexPosition(r.result)
                });

                // แปลงวันเกิดให้เป็นรูปแบบวันที่ภาษาไทย
                for (int i = 0; i < modelQuery.Length; i++)
                {
                    // Birth dates are reformatted as Thai dates row by row after the paged rows
                    // are returned.
                    modelQuery[i].birthdate = CommonExtensions.ToThaiDate(modelQuery[i].birthdate, true);
                }

                // The rows are handed over together with the spreadsheet file name and the font
                // and size settings used to build the Excel output.
                return Success2("srresult.xlsx", "Tahoma", 10, 19.5, modelQuery);
            }
            catch (Exception ex)
            {
                return ((IConvertToActionResult)Error(ex)).Convert();
            }
        }

        #endregion

        /// <summary>
        /// Holds one passed applicant read by report2. Age is already in whole years, computed from
        /// the birth date, and every field takes part in the grouping key.
        /// </summary>
        private class ExamInfo
        {
            public string PositionName { get; set; }

            public string PositionLevel { get; set; }

            public string PositionType { get; set; }

            public string Gender { get; set; }

            public int Age { get; set; }

            public string Degree { get; set; }

            public string Result { get; set; }
        }
    }
}
