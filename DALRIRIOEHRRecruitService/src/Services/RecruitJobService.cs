/*
 * Runs a background loop that takes queued spreadsheet import jobs one at a time and applies each
 * to a recruitment round, which is loaded with its applicants and its score set. For each job it
 * opens the first worksheet, reads row 1 as header names, and uses reflection to map each later
 * row onto entity objects by matching property names to headers. Depending on the job type, rows
 * become new applicants with child records, replace the round's score list, or update order and
 * remark fields on existing scores. Progress goes to the tracker after each row. All changes are
 * saved in one SaveChangesAsync call, and the import file is deleted whether the job succeeds or
 * fails.
 */
using System.Globalization;
using DALRIRIO.EHR.Recruit.Service.Data;
using DALRIRIO.EHR.Recruit.Service.Models;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using Microsoft.EntityFrameworkCore;
using OfficeOpenXml;

namespace DALRIRIO.EHR.Recruit.Service.Services
{
    /// <summary>
    /// The one background consumer of ImportJobQueue: carries out each queued import in its own
    /// scope and reports its progress and outcome through ImportJobTracker.
    /// </summary>
    public class RecruitJobService : BackgroundService
    {
        private readonly ImportJobQueue _importJobQueue;
        private readonly ImportJobTracker _importJobTracker;
        /// <summary>
        /// Each job resolves its DbContext and RecruitService from a new scope, so they are
        /// disposed when that job ends rather than living as long as this service.
        /// </summary>
        private readonly IServiceScopeFactory _scopeFactory;

        public RecruitJobService(ImportJobQueue importJobQueue, ImportJobTracker importJobTracker, IServiceScopeFactory scopeFactory)
        {
            _importJobQueue = importJobQueue;
            _importJobTracker = importJobTracker;
            _scopeFactory = scopeFactory;
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            while (!stoppingToken.IsCancellationRequested)
            {
                var job = await _importJobQueue.DequeueAsync(stoppingToken);
                // RunJobAsync is awaited before the next dequeue and receives no token, so a job
                // that has already started is not interrupted by stoppingToken.
                await RunJobAsync(job);
            }
        }

        /// <summary>
        /// A failing job is marked Failed with its message; the worker goes on with the next one.
        /// </summary>
        private async Task RunJobAsync(ImportJobInfo job)
        {
            // Running is set before the try, so a failure while loading the round still moves the
            // job from Running to Failed.
            _importJobTracker.UpdateStatus(job.JobId, ImportJobStatus.Running);
            try
            {
                using var scope = _scopeFactory.CreateScope();
                var context = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
                var recruitService = scope.ServiceProvider.GetRequiredService<RecruitService>();
                // Recruits are included for ExamId matching in the score branch, and
                // ScoreImport.Scores for replacing or updating scores. A missing round throws and
                // the job ends as Failed.
                var round = await context.RecruitImports
                    .Include(x => x.Recruits)
                    .Include(x => x.ScoreImport).ThenInclude(x => x.Scores)
                    .FirstOrDefaultAsync(x => x.Id == job.RecruitImportId)
                    ?? throw new Exception("ไม่พบข้อมูลในระบบ");

                using var package = new ExcelPackage(new FileInfo(job.ImportFile));
                var sheet = package.Workbook.Worksheets.FirstOrDefault();
                // Dimension is null when the worksheet has no cells.
                if (sheet?.Dimension == null)
                    throw new Exception("ไม่พบข้อมูลในไฟล์");
                // Element 0 of columns holds sheet column 1, and GetColumnIndex returns 1-based
                // numbers, so 0 means the header is absent.
                var columns = Enumerable.Range(1, sheet.Dimension.End.Column).Select(c => sheet.Cells[1, c].Text.Trim()).ToArray();
                if (GetColumnIndex(columns, "ExamId") == 0)
                    throw new Exception("ไม่พบคอลัมน์ ExamId ในไฟล์");
                // The header row is excluded from the count: a sheet ending at row 51 gives 50.
                // The per-row progress of row - 1 reaches the same number on the last row.
                job.TotalCount = sheet.Dimension.End.Row - 1;

                // POST candidate writes the new round's history line itself.
                string? description = null;
                if (job.JobType == ImportJobType.CandidateFile)
                {
                    ImportCandidates(job, round, sheet, columns, recruitService);
                }
                else if (job.JobType == ImportJobType.CandidateFileById)
                {
                    description = "นำเข้าข้อมูลผู้สมัครสอบแข่งขัน";
                    ImportCandidates(job, round, sheet, columns, recruitService);
                    // Guid.Parse throws on a malformed id and FirstAsync throws when no document
                    // matches. Either way the catch marks the job Failed before SaveChangesAsync
                    // runs.
                    round.ImportFile = await context.Documents.FirstAsync(x => x.Id == Guid.Parse(job.ImportDocId));
                }
                else if (job.JobType == ImportJobType.ScoreFile)
                {
                    description = "นำเข้าข้อมูลคะแนนสอบแข่งขัน";
                    var document = await scope.ServiceProvider.GetRequiredService<MinIOService>().UploadFileAsync(new DummyFormFile(job.ImportFile), "");
                    // A round without a score set gets a new one, linked by RecruitImportId.
                    round.ScoreImport ??= new ScoreImport { RecruitImportId = round.Id };
                    round.ScoreImport.Year = round.Year;
                    round.ScoreImport.ImportFile = document;
                    // The old scores are removed and the list is replaced, so importing again
                    // replaces the scores instead of appending to them.
                    context.RecruitScores.RemoveRange(round.ScoreImport.Scores);
                    round.ScoreImport.Scores = new List<RecruitScore>();
                    for (int row = 2; row <= sheet.Dimension.End.Row; row++)
                    {
                        var score = new RecruitScore();
                        Fill(score, sheet, columns, row, recruitService);
                        // The first applicant with the row's ExamId is used. When none matches,
                        // Guid.Empty is passed to GetExamAttributeAsync.
                        var applicant = round.Recruits.FirstOrDefault(x => x.ExamId == score.ExamId);
                        score.ExamAttribute = await recruitService.GetExamAttributeAsync(round.Id, applicant?.Id ?? Guid.Empty);
                        round.ScoreImport.Scores.Add(score);
                        _importJobTracker.UpdateStatus(job.JobId, ImportJobStatus.Running, row - 1);
                    }
                }
                else
                {
                    // This branch handles ResultFile and any other job type.
                    description = "นำเข้าข้อมูลผลการสอบแข่งขัน";
                    // A round without a score set yields an empty list, so the rows are read but
                    // nothing is changed.
                    var scores = round.ScoreImport?.Scores ?? new List<RecruitScore>();
                    for (int row = 2; row <= sheet.Dimension.End.Row; row++)
                    {
                        var result = new RecruitScore();
                        Fill(result, sheet, columns, row, recruitService);
                        // Every score sharing the row's ExamId gets the row's Number and
                        // RemarkExamOrder, and rows whose ExamId matches no score change nothing.
                        // A blank cell leaves the new RecruitScore's default value, and that
                        // default is what gets copied.
                        foreach (var score in scores.Where(x => x.ExamId == result.ExamId))
                        {
                            score.Number = result.Number;
                            score.RemarkExamOrder = result.RemarkExamOrder;
                        }
                        _importJobTracker.UpdateStatus(job.JobId, ImportJobStatus.Running, row - 1);
                    }
                }

                if (description != null)
                {
                    context.RecruitImportHistories.Add(new RecruitImportHistory
                    {
                        RecruitImport = round,
                        Description = description,
                        CreatedUserId = job.UserId ?? "",
                        CreatedFullName = job.FullName ?? "System Administrator",
                    });
                }
                // Nothing from this job reaches the database before this single save.
                await context.SaveChangesAsync();
                _importJobTracker.UpdateStatus(job.JobId, ImportJobStatus.Completed, job.TotalCount);
            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred when there is one, and the count
                // stored on the job is reported with it.
                _importJobTracker.UpdateStatus(job.JobId, ImportJobStatus.Failed, job.ProcessedCount, ex.InnerException?.Message ?? ex.Message);
            }
            finally
            {
                // Runs after both Completed and Failed, so the file is removed in either outcome.
                File.Delete(job.ImportFile);
            }
        }

        /// <summary>
        /// One applicant a row, with an address, an occupation, a certificate, an education and a
        /// payment where the row holds any of their columns.
        /// </summary>
        private void ImportCandidates(ImportJobInfo job, RecruitImport round, ExcelWorksheet sheet, string[] columns, RecruitService recruitService)
        {
            for (int row = 2; row <= sheet.Dimension.End.Row; row++)
            {
                var recruit = new Models.Recruits.Recruit
                {
                    CreatedUserId = job.UserId ?? "",
                    CreatedFullName = job.FullName ?? "System Administrator",
                };
                Fill(recruit, sheet, columns, row, recruitService);
                var address = new RecruitAddress();
                // A child record is added only when Fill found at least one of its columns, so a
                // row without address columns gets no empty address.
                if (Fill(address, sheet, columns, row, recruitService))
                    recruit.Addresses.Add(address);
                var occupation = new RecruitOccupation();
                // With the prefix, Telephone is read from the header "OccupationTelephone", so a
                // plain Telephone column is not copied into the occupation.
                if (Fill(occupation, sheet, columns, row, recruitService, "Occupation", nameof(RecruitOccupation.Telephone)))
                    recruit.Occupations.Add(occupation);
                var certificate = new RecruitCertificate();
                if (Fill(certificate, sheet, columns, row, recruitService, "Certificate", nameof(RecruitCertificate.Description)))
                {
                    recruit.Certificates.Add(certificate);
                    // IssueDate stays DateTime.MinValue when no date was read, and only a date
                    // that was actually read can set Qualified to "N".
                    if (certificate.IssueDate != DateTime.MinValue && !recruitService.CheckValidCertificate(certificate.IssueDate))
                        recruit.Qualified = "N";
                }
                var education = new RecruitEducation();
                if (Fill(education, sheet, columns, row, recruitService))
                    recruit.Educations.Add(education);
                var payment = new RecruitPayment();
                if (Fill(payment, sheet, columns, row, recruitService))
                    recruit.Payments.Add(payment);
                // The applicant is only attached in memory here and is persisted by the single
                // save in RunJobAsync.
                round.Recruits.Add(recruit);
                _importJobTracker.UpdateStatus(job.JobId, ImportJobStatus.Running, row - 1);
            }
        }

        /// <summary>
        /// Sets each property of item from the column named like it (prefix + name for the names
        /// in prefixed); dates go through RecruitService.CheckDateTime. Returns whether the row held
        /// any of them.
        /// </summary>
        private bool Fill(object item, ExcelWorksheet sheet, string[] columns, int row, RecruitService recruitService, string prefix = "", params string[] prefixed)
        {
            var filled = false;
            // Properties declared by EntityBase and read-only properties are never filled from the
            // sheet.
            foreach (var property in item.GetType().GetProperties().Where(x => x.CanWrite && x.DeclaringType != typeof(EntityBase)))
            {
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                // Only string, DateTime, decimal and primitive types are read. Guid, enum and
                // collection properties are skipped, since enums and Guid are not primitive.
                if (type != typeof(string) && type != typeof(DateTime) && !type.IsPrimitive && type != typeof(decimal))
                    continue;
                // For example, with prefix "Occupation" and prefixed holding "Telephone", that
                // property looks for "OccupationTelephone" while the others use their own names.
                var index = GetColumnIndex(columns, prefixed.Contains(property.Name) ? prefix + property.Name : property.Name);
                // The raw cell value is read rather than the formatted Text. A missing column or
                // blank cell leaves the property untouched.
                var text = index == 0 ? null : sheet.Cells[row, index].Value?.ToString()?.Trim();
                if (string.IsNullOrEmpty(text))
                    continue;
                // Dates are parsed by CheckDateTime as dd/MM/yyyy, and other types use invariant
                // culture, so "12.50" becomes 12.50m. Text that cannot be converted throws, and
                // the whole job fails.
                object? value = type == typeof(string) ? text
                    : type == typeof(DateTime) ? recruitService.CheckDateTime(text, "dd/MM/yyyy")
                    : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
                // A null from CheckDateTime leaves the property unset and does not count as
                // filled.
                if (value == null)
                    continue;
                property.SetValue(item, value);
                filled = true;
            }
            return filled;
        }

        /// <summary>
        /// Returns a 1-based column number matching EPPlus cell addressing, because FindIndex gives
        /// -1 when nothing matches and adding 1 turns that into 0. Exact matching is
        /// case-sensitive, and with duplicate headers the first one wins. With partial, the first
        /// header containing name is used.
        /// </summary>
        private int GetColumnIndex(string[] columns, string name, bool partial = false)
        {
            int index;
            try
            {
                if (partial)
                    index = Array.FindIndex(columns, x => x.Contains(name)) + 1;
                else
                    index = Array.FindIndex(columns, x => x == name) + 1;
            }
            catch
            {
                index = 0;
            }
            return index;
        }
    }

    /// <summary>
    /// enum ประเภทของ job
    /// </summary>
    public enum ImportJobType
    {
        /// <summary>
        /// ไฟล์รายชื่อผู้สมัครสอบ
        /// </summary>
        CandidateFile,

        /// <summary>
        /// ไฟล์ผู้ระบุสอบ ระบุ Id
        /// </summary>
        CandidateFileById,

        /// <summary>
        /// ไฟล์คะแนนสอบของ ผ.ผ.
        /// </summary>
        ScoreFile,

        /// <summary>
        /// ไฟล์คะแนนสอบของ พนักงาน
        /// </summary>
        ResultFile
    }

    /// <summary>
    /// enum สถานะของ job
    /// </summary>
    public enum ImportJobStatus
    {
        /// <summary>
        /// Pending
        /// </summary>
        Pending,

        /// <summary>
        /// Running
        /// </summary>
        Running,

        /// <summary>
        /// Completed
        /// </summary>
        Completed,

        /// <summary>
        /// Failed
        /// </summary>
        Failed
    }
}
