/*
 * Turns a recruitment exam round into a placement and manages the round's documents and images.
 * Exam counts, qualification labels and certificate expiry are read from the recruit context.
 * Uploads go to MinIO first and are then linked to the round in the recruit context. Deleting a
 * link saves the row removal before the stored file is removed. Placement reads recruits, passing
 * scores and two org API calls, then writes a Placement with its profiles and educations to the
 * metadata context in one save. Audit fields take the user id and name from the current request's
 * claims.
 */
using Microsoft.Extensions.Configuration;
using DALRIRIO.EHR.Domain.Models.Placement;
using DALRIRIO.EHR.Recruit.Service.Data;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using DALRIRIO.EHR.Recruit.Service.Requests.Recruits;
using DALRIRIO.EHR.Recurit.Service.Data;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.Globalization;
using System.Net.Http.Headers;
using System.Security.Claims;

namespace DALRIRIO.EHR.Recruit.Service.Services;

public class RecruitService
{
    /// <summary>
    /// Holds recruits, their imports, payments, scores and the import document and image links.
    /// </summary>
    private readonly ApplicationDbContext _context;
    /// <summary>
    /// Target context for placements, placement types, profiles and educations.
    /// </summary>
    private readonly MetadataDbContext _contextMetadata;
    /// <summary>
    /// Source of the province, district, sub-district and education level lookup tables, matched by
    /// name.
    /// </summary>
    private readonly OrgDbContext _contextOrg;
    private readonly MinIOService _minIOService;
    private readonly IHttpClientFactory _httpClientFactory;
    private readonly IHttpContextAccessor _httpContextAccessor;
    private readonly IConfiguration _configuration;

    public RecruitService(ApplicationDbContext context, MetadataDbContext contextMetadata, OrgDbContext contextOrg, IHttpContextAccessor httpContextAccessor, MinIOService minIOService, IConfiguration configuration, IHttpClientFactory httpClientFactory)
    {
        _context = context;
        _contextMetadata = contextMetadata;
        _contextOrg = contextOrg;
        _minIOService = minIOService;
        _httpClientFactory = httpClientFactory;
        _httpContextAccessor = httpContextAccessor;
        _configuration = configuration;
    }

    #region "Property"

    /// <summary>
    /// NameIdentifier claim of the current user, or null outside a request; copied into every
    /// Created/LastUpdate user id field.
    /// </summary>
    private string? UserId
    {
        get
        {
            return _httpContextAccessor?.HttpContext?.User.FindFirst(ClaimTypes.NameIdentifier)?.Value;
        }
    }
    /// <summary>
    /// Value of the "name" claim, used for the audit full-name fields.
    /// </summary>
    private string? FullName
    {
        get
        {
            return _httpContextAccessor?.HttpContext?.User.FindFirst("name")?.Value;
        }
    }
    /// <summary>
    /// Raw Authorization header, scheme included; forwarded as the bearer token on org API calls.
    /// </summary>
    private string? token
    {
        get
        {
            return _httpContextAccessor?.HttpContext?.Request.Headers["Authorization"];
        }
    }

    #endregion

    #region "Function Period"

    /// <summary>
    /// นับจํานวนสอบ โดย บัตรประชาชน
    /// </summary>
    /// <param name="citizenId"></param> เลขบัตรประชาชน
    /// <returns></returns>
    public int GetExamCount(string citizenId)
    {
        try
        {
            // Counts every recruit row with this citizen id across all imports, so it counts exam
            // registrations rather than distinct rounds.
            var periods = _context.Recruits
            .AsQueryable().Where(x => x.CitizenId == citizenId).Count();
            return periods;
        }
        catch
        {
            throw;
        }
    }

    public async Task<string> GetExamAttributeAsync(Guid period, Guid exam)
    {
        try
        {
            // Qualification depends only on whether a payment exists for this recruit within this
            // import; the payment's contents are not checked.
            var payment = await _context.RecruitPayments
            .AsQueryable().Include(x => x.Recruit).ThenInclude(x => x.RecruitImport).Where(x => x.Recruit!.Id == exam).Where(x => x.Recruit.RecruitImport!.Id == period).FirstOrDefaultAsync();
            return payment != null ? "มีคุณสมบัติ" : "ไม่มีคุณสมบัติ";
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// ตรวจสอบว่าใบรับรองแพทย์หมดอายุแล้วหรือยัง
    /// </summary>
    /// <param name="certDate"></param> วันที่ของใบรับรองแพทย์
    /// <param name="nextYear"></param> เงื่อนไขจํานวนปี 1,2,3..
    /// <returns></returns>
    public bool CheckValidCertificate(DateTime certDate, int nextYear = 5)
    {
        // A certificate dated on day D stays valid through D plus nextYear years and becomes
        // invalid from the following day; with the default of 5 the cutoff is five years.
        var isValid = true;

        // ระบบจากเดิม ใบรับรองต้องไม่เกิน 5 ปี , หลักเกณฑ์สุขภาพ ใบรับรองไม่หมดอายุ

        if (DateTime.Now.Date > certDate.Date.AddYears(nextYear))
            isValid = false;
        return isValid;
    }

    /// <summary>
    /// อัพโหลด doc
    /// </summary>
    /// <param name="ImportId"></param>
    /// <param name="files"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task UpdateDocAsync(Guid ImportId, IFormFileCollection files)
    {
        // The round must exist before any file is uploaded, so an unknown id uploads nothing.
        var periodExam = await _context.RecruitImports.AsQueryable().FirstOrDefaultAsync(x => x.Id == ImportId);
        if (periodExam == null)
            throw new Exception("ไม่พบข้อมูลในระบบ");

        // Each file is stored in MinIO first, and its returned document id becomes the link row;
        // an empty collection saves nothing new.
        foreach (var file in files)
        {
            var doc = await _minIOService.UploadFileAsync(file, "");
            RecruitImportDocument periodExamDocument = new()
            {
                RecruitImportId = ImportId,
                DocumentId = doc.Id,
            };
            await _context.RecruitImportDocuments.AddAsync(periodExamDocument);
        }
        // All link rows are committed together after every upload has finished.
        await _context.SaveChangesAsync();
    }
    public async Task UpdateImageAsync(Guid ImportId, IFormFileCollection files)
    {
        // Same flow as UpdateDocAsync, but the links go into RecruitImportImages.
        var periodExam = await _context.RecruitImports.AsQueryable().FirstOrDefaultAsync(x => x.Id == ImportId);
        if (periodExam == null)
            throw new Exception("ไม่พบข้อมูลในระบบ");

        foreach (var file in files)
        {
            var doc = await _minIOService.UploadFileAsync(file, "");
            RecruitImportImage periodExamImage = new()
            {
                RecruitImportId = ImportId,
                DocumentId = doc.Id,
            };
            await _context.RecruitImportImages.AddAsync(periodExamImage);
        }
        await _context.SaveChangesAsync();
    }

    /// <summary>
    /// ลบ image
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task DeleteImageAsync(Guid id)
    {
        // Document is included so its id is known after the image row is removed.
        var image = await _context.RecruitImportImages.AsQueryable().Include(x => x.Document).FirstOrDefaultAsync(x => x.Id == id);
        if (image == null)
            throw new Exception("ไม่พบข้อมูลในระบบ");

        var doc_id = image.Document.Id;

        _context.RecruitImportImages.Remove(image);
        // The row removal is saved before the stored file is deleted, so a failed save leaves the
        // file in place.
        await _context.SaveChangesAsync();

        await _minIOService.DeleteFileAsync(doc_id);
    }
    public async Task DeleteDocAsync(Guid id)
    {
        // Same order as DeleteImageAsync: remove and save the link, then delete the file by its
        // document id.
        var doc = await _context.RecruitImportDocuments.AsQueryable().Include(x => x.Document).FirstOrDefaultAsync(x => x.Id == id);
        if (doc == null)
            throw new Exception("ไม่พบข้อมูลในระบบ");

        var doc_id = doc.Document.Id;

        _context.RecruitImportDocuments.Remove(doc);
        await _context.SaveChangesAsync();
        await _minIOService.DeleteFileAsync(doc_id);
    }

    /// <summary>
    /// Creates one placement for an exam round, with a profile and an education row for each
    /// candidate who has a passing score. It throws if the round is missing or already has a
    /// placement of the สอบแข่งขัน type.
    /// </summary>
    public async Task UpdateAsyncRecruitToPlacement(Guid examId, DateTime accountStartDate)
    {
        using var client = _httpClientFactory.CreateClient("default");
        // The "Bearer " prefix is stripped because AuthenticationHeaderValue adds the scheme
        // itself.
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token?.Replace("Bearer ", ""));
        // Removing before adding keeps a single api_key value on the header.
        client.DefaultRequestHeaders.Remove("api_key");
        client.DefaultRequestHeaders.Add("api_key", _configuration["API_KEY"] ?? "");
        var apiPos = _configuration["API"] + "/org/pos/level";
        var resultPos = string.Empty;

        // A timeout after 30 seconds leaves resultPos empty, so posLevels becomes null and
        // position type and level stay blank. Other HTTP errors are not caught here and end the
        // method.
        try
        {
            using (var cts = new CancellationTokenSource(TimeSpan.FromSeconds(30)))
            {
                resultPos = await client.GetStringAsync(apiPos, cts.Token);
            }
        }
        catch (TaskCanceledException)
        {
            resultPos = string.Empty;
        }
        var posLevels = string.IsNullOrWhiteSpace(resultPos) ? null : JsonConvert.DeserializeObject<RecruitPosRequest>(resultPos);

        var recruitImport = await _context.RecruitImports.AsQueryable().FirstOrDefaultAsync(x => x.Id == examId);
        if (recruitImport == null) throw new Exception("ไม่พบข้อมูลในระบบ");

        // Guards against placing the same round twice; the match is on the placement type name and
        // RefId.
        var period = await _contextMetadata.Placements.AsQueryable().FirstOrDefaultAsync(x => x.PlacementType!.Name == "สอบแข่งขัน" && x.RefId == recruitImport.Id);
        if (period != null) throw new Exception("รอบการสอบนี้ได้ทำการบรรจุไปแล้ว");

        // Lookup tables are loaded whole so that each candidate's names can be matched in memory
        // without further queries.
        var placementTypes = await _contextMetadata.PlacementTypes.ToListAsync();
        var provinces = await _contextOrg.province.ToListAsync();
        var districts = await _contextOrg.district.ToListAsync();
        var subDistricts = await _contextOrg.subDistrict.ToListAsync();
        var educationLvls = await _contextOrg.educationLevel.ToListAsync();

        // A start on the first of a month gives an EndDate on the last day of the month before,
        // two years later. If no type name contains สอบแข่งขัน, the first type is used, and an
        // empty type table throws.
        var placement = new Domain.Models.Placement.Placement()
        {
            Name = recruitImport.Name,
            RefId = recruitImport.Id,
            Round = recruitImport.Order.ToString() ?? "",
            Number = await _context.Recruits.CountAsync(x => x.RecruitImport == recruitImport),
            Year = recruitImport.Year,
            PlacementType = placementTypes.FirstOrDefault(x => x.Name.Trim().ToUpper().Contains("สอบแข่งขัน")) ?? placementTypes.First(),
            StartDate = accountStartDate,
            EndDate = accountStartDate.AddYears(2).AddDays(-1),
            CreatedAt = DateTime.Now,
            CreatedUserId = UserId ?? "",
            CreatedFullName = FullName ?? "",
            LastUpdatedAt = DateTime.Now,
            LastUpdateUserId = UserId ?? "",
            LastUpdateFullName = FullName ?? "",

        };

        // Only added to the change tracker here; it is persisted by the single SaveChanges at the
        // end.
        await _contextMetadata.Placements.AddAsync(placement);

        var candidates = await _context.Recruits
        .Include(x => x.Addresses)
        .Include(x => x.Certificates)
        .Include(x => x.Educations)
        .Include(x => x.Occupations)
        .Where(x => x.RecruitImport == recruitImport).ToListAsync();

        // Scores belong to the ScoreImport of this round. Only rows marked ผ่าน are kept, and
        // these decide who gets a profile.
        var scoreImport = await _context.ScoreImports.AsQueryable().FirstOrDefaultAsync(x => x.RecruitImport == recruitImport);

        var scores = await _context.RecruitScores.Where(x => x.ScoreImport == scoreImport && x.ExamStatus == "ผ่าน").ToListAsync();
        // Blank ExamIds are dropped. Two passing scores with the same ExamId make ToDictionary
        // throw.
        var scoreDic = scores.Where(x => !string.IsNullOrWhiteSpace(x.ExamId)).ToDictionary(x => x.ExamId, x => x);

        using var clientForOrg = _httpClientFactory.CreateClient("default");
        clientForOrg.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token?.Replace("Bearer ", ""));
        clientForOrg.DefaultRequestHeaders.Remove("api_key");
        clientForOrg.DefaultRequestHeaders.Add("api_key", _configuration["API_KEY"] ?? "");

        // Limits the profile lookups in GetProfileAsync to 10 concurrent requests.
        var semaphore = new SemaphoreSlim(10);
        // One lookup per candidate, including those without a passing score; blank citizen ids
        // return at once without a request.
        var tasks = candidates.Select((candidate) => GetProfileAsync(candidate)).ToList();
        var results = await Task.WhenAll(tasks);
        // Keys are CitizenId with "" standing for a missing one. Candidates sharing a key are
        // grouped, and the first lookup result of each group is kept.
        var posAPIDic = results.GroupBy(x => x.CitizenId ?? "").ToDictionary(g => g.Key, g => g.First().org);
        var profileLst = new List<PlacementProfile>();
        var educationLst = new List<PlacementEducation>();

        foreach (var candidate in candidates)
        {
            // Candidates with no ExamId or no passing score are skipped entirely, so
            // Placement.Number, which counts all recruits, can exceed the number of profiles.
            if (string.IsNullOrWhiteSpace(candidate.ExamId) || !scoreDic.TryGetValue(candidate.ExamId, out RecruitScore? score)) continue;

            // posAPI is the deserialized JSON from the org API, or null; every field below is read
            // dynamically and falls back to "" or null.
            dynamic? posAPI = posAPIDic.TryGetValue(candidate.CitizenId ?? "", out var result) ? result : null;
            var firstAddress = candidate.Addresses?.FirstOrDefault();
            var firstEducation = candidate.Educations?.FirstOrDefault();
            var firstCertificate = candidate.Certificates?.FirstOrDefault();
            var occupation = candidate.Occupations?.FirstOrDefault();
            // Only the first address record is used. Its unsuffixed fields form the registered
            // address and its "1" fields form the current address.
            var registAddress = BuildAddress(firstAddress?.Address, firstAddress?.Moo, firstAddress?.Soi, firstAddress?.Road);
            var currentAddress = BuildAddress(firstAddress?.Address1, firstAddress?.Moo1, firstAddress?.Soi1, firstAddress?.Road1);
            // Picks the first position level whose name appears inside the candidate's
            // PositionName.
            var posLevel = posLevels?.result?.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.posLevelName) && !string.IsNullOrWhiteSpace(candidate.PositionName) && candidate.PositionName.Contains(x.posLevelName));
            var posLevelName = posLevel?.posLevelName;
            var positionCandidate = candidate.PositionName ?? "";

            if (!string.IsNullOrWhiteSpace(posLevelName))
            {
                // The level is cut out of the position name. For example, "Analyst Senior" with
                // the level "Senior" becomes "Analyst".
                positionCandidate = positionCandidate.Replace(posLevelName, "").Trim();
            }

            // Each location id is null when no lookup row has exactly the same name. Marry is true
            // when the marital text contains สมรส. ExamNumber is null unless score.Number parses
            // as an int.
            var profile = new PlacementProfile()
            {
                Placement = placement,
                PositionCandidate = positionCandidate ?? "",
                PositionType = posLevel?.posTypes?.posTypeName ?? "",
                PositionLevel = posLevelName ?? "",
                Prefix = candidate.Prefix ?? "",
                Firstname = candidate.FirstName ?? "",
                Lastname = candidate.LastName ?? "",
                Gender = candidate.Gendor ?? "",
                Nationality = candidate.National ?? "",
                Race = candidate.Race ?? "",
                Religion = candidate.Religion ?? "",
                DateOfBirth = candidate.DateOfBirth,
                Relationship = candidate.Marry ?? "",
                CitizenId = candidate.CitizenId ?? "",
                CitizenProvinceId = provinces.FirstOrDefault(x => x.name == candidate.CitizenCardIssuer)?.Id,
                CitizenDate = candidate.CitizenCardExpireDate,
                Telephone = firstAddress?.Telephone ?? "",
                MobilePhone = firstAddress?.Mobile ?? "",
                RegistAddress = registAddress ?? "",
                RegistProvinceId = provinces.FirstOrDefault(x => x.name == firstAddress?.Province)?.Id,
                RegistDistrictId = districts.FirstOrDefault(x => x.name == firstAddress?.Amphur)?.Id,
                RegistSubDistrictId = subDistricts.FirstOrDefault(x => x.name == firstAddress?.District)?.Id,
                RegistZipCode = firstAddress?.ZipCode ?? "",
                RegistSame = false,
                CurrentAddress = currentAddress,
                CurrentProvinceId = provinces.FirstOrDefault(x => x.name == firstAddress?.Province1)?.Id,
                CurrentDistrictId = districts.FirstOrDefault(x => x.name == firstAddress?.Amphur1)?.Id,
                CurrentSubDistrictId = subDistricts.FirstOrDefault(x => x.name == firstAddress?.District1)?.Id,
                CurrentZipCode = firstAddress?.ZipCode1,
                Marry = candidate.Marry?.Contains("สมรส") ?? false,
                OccupationPositionType = "other",
                OccupationTelephone = occupation?.Telephone ?? "",
                OccupationPosition = occupation?.Position ?? "",
                PointTotalA = score.FullA,
                PointA = score.SumA,
                PointTotalB = score.FullB ?? 0,
                PointB = score.SumB ?? 0,
                PointTotalC = score.FullC,
                PointC = score.SumC,
                ExamNumber = !string.IsNullOrWhiteSpace(score.Number) && int.TryParse(score.Number, out var num) ? num : null,
                ExamRound = null,
                IsRelief = false,
                PlacementStatus = "UN-CONTAIN",
                Pass = score.ExamStatus ?? "",
                RemarkHorizontal = "โดยมีเงื่อนไขว่าต้องปฏิบัติงานให้องค์กรตัวอย่างเป็นระยะเวลาไม่น้อยกว่า ๕ ปี นับแต่วันที่ได้รับการบรรจุและแต่งตั้ง โดยห้ามโอนไปหน่วยงานหรือส่วนราชการอื่น เว้นเเต่ลาออกจากราชการ",
                Amount = posAPI?.result?.amount,
                PositionSalaryAmount = posAPI?.result?.positionSalaryAmount,
                MouthSalaryAmount = posAPI?.result?.mouthSalaryAmount,

                CreatedAt = DateTime.Now,
                CreatedUserId = UserId ?? "",
                CreatedFullName = FullName ?? "",
                LastUpdatedAt = DateTime.Now,
                LastUpdateUserId = UserId ?? "",
                LastUpdateFullName = FullName ?? "",

                //check
                IsOfficer = posAPI != null && posAPI.result != null,
                profileId = posAPI?.result?.profileId ?? "",
                IsOld = posAPI != null && posAPI.result != null,
                AmountOld = posAPI?.result?.amount,
                nodeOld = posAPI?.result?.node ?? "",
                nodeIdOld = posAPI?.result?.nodeId ?? "",
                posmasterIdOld = posAPI?.result?.posmasterId ?? "",
                rootOld = posAPI?.result?.root ?? "",
                rootIdOld = posAPI?.result?.rootId ?? "",
                rootShortNameOld = posAPI?.result?.rootShortName ?? "",
                child1Old = posAPI?.result?.child1 ?? "",
                child1IdOld = posAPI?.result?.child1Id ?? "",
                child1ShortNameOld = posAPI?.result?.child1ShortName ?? "",
                child2Old = posAPI?.result?.child2 ?? "",
                child2IdOld = posAPI?.result?.child2Id ?? "",
                child2ShortNameOld = posAPI?.result?.child2ShortName ?? "",
                child3Old = posAPI?.result?.child3 ?? "",
                child3IdOld = posAPI?.result?.child3Id ?? "",
                child3ShortNameOld = posAPI?.result?.child3ShortName ?? "",
                child4Old = posAPI?.result?.child4 ?? "",
                child4IdOld = posAPI?.result?.child4Id ?? "",
                child4ShortNameOld = posAPI?.result?.child4ShortName ?? "",
                orgRevisionIdOld = posAPI?.result?.orgRevisionId ?? "",
                posMasterNoOld = posAPI?.result?.posMasterNo,

                positionNameOld = posAPI?.result?.position ?? "",
                posTypeIdOld = posAPI?.result?.posTypeId ?? "",
                posTypeNameOld = posAPI?.result?.posTypeName ?? "",
                posLevelIdOld = posAPI?.result?.posLevelId ?? "",
                posLevelNameOld = posAPI?.result?.posLevelName ?? "",
            };

            // The IsOfficer/IsOld flags and all *Old fields are set only when the lookup returned
            // a non-null result.
            profileLst.Add(profile);

            // The education level is matched by exact name against HighDegree, and both its id and
            // name are null when nothing matches. Gpa is an empty string when there is no GPA.
            var education = new PlacementEducation()
            {
                PlacementProfile = profile,
                EducationLevelId = educationLvls.FirstOrDefault(x => x.name == firstEducation?.HighDegree)?.Id,
                EducationLevelName = educationLvls.FirstOrDefault(x => x.name == firstEducation?.HighDegree)?.name,
                Field = firstEducation?.Major ?? "",
                Gpa = firstEducation != null && firstEducation?.GPA != null ? firstEducation.GPA.ToString() : "",
                Institute = firstEducation?.University ?? "",
                Degree = firstEducation?.Degree ?? "",
                FinishDate = firstEducation?.BachelorDate,
                IsDate = true,

                CreatedAt = DateTime.Now,
                CreatedUserId = UserId ?? "",
                LastUpdatedAt = DateTime.Now,
                LastUpdateUserId = UserId ?? "",
                CreatedFullName = FullName ?? "",
                LastUpdateFullName = FullName ?? "",
            };

            educationLst.Add(education);
        }

        await _contextMetadata.PlacementProfiles.AddRangeAsync(profileLst);
        await _contextMetadata.PlacementEducations.AddRangeAsync(educationLst);
        // The placement, its profiles and its educations are written in one save on the metadata
        // context; the recruit context is not saved here.
        await _contextMetadata.SaveChangesAsync();

        // Local function that captures semaphore and clientForOrg. Every failure, including a
        // timeout, becomes a null org, so a bad lookup never stops the placement.
        async Task<(string? CitizenId, object org)> GetProfileAsync(Models.Recruits.Recruit candidate)
        {
            if (string.IsNullOrWhiteSpace(candidate.CitizenId)) return (candidate.CitizenId ?? "", null!);
            // The wait happens after the blank-id check, so calls without an id never hold a slot.
            await semaphore.WaitAsync();
            try
            {
                var apiUrl = _configuration["API"] + "/org/profile/citizenid/position/" + candidate.CitizenId;

                try
                {
                    using (var cts = new CancellationTokenSource(TimeSpan.FromSeconds(30)))
                    {
                        var response = await clientForOrg.GetStringAsync(apiUrl, cts.Token);
                        return (candidate.CitizenId, JsonConvert.DeserializeObject<dynamic>(response)!);
                    }
                }
                catch (TaskCanceledException)
                {
                    return (candidate.CitizenId ?? "", null!);
                }
                catch (Exception)
                {
                    return (candidate.CitizenId ?? "", null!);
                }
            }
            finally
            {
                // Release in finally returns the slot on every path, including the catch returns.
                semaphore.Release();
            }
        }
    }

    /// <summary>
    /// Joins the non-blank parts with single spaces and adds the Thai labels for moo, soi and road.
    /// For example, ("12", "3", null, "Main") gives "12 หมู่ 3 ถนน Main", and all blanks give "".
    /// </summary>
    private string BuildAddress(string? address, string? moo, string? soi, string? road)
    {
        // กรณี tool เอาที่อยู่เดิมขึ้นไว้ทั้งหมดในนั้น

        var parts = new List<string>();

        if (!string.IsNullOrWhiteSpace(address))
            parts.Add(address);

        if (!string.IsNullOrWhiteSpace(moo))
            parts.Add("หมู่ " + moo);

        if (!string.IsNullOrWhiteSpace(soi))
            parts.Add("ซอย " + soi);

        if (!string.IsNullOrWhiteSpace(road))
            parts.Add("ถนน " + road);

        return string.Join(" ", parts);
    }

    /// <summary>
    /// Parses a date in either "dd/MM/yyyy" or "yyyy-MM-dd" and returns null for any other format.
    /// A purely numeric input is first treated as an OLE Automation date serial.
    /// </summary>
    public DateTime? CheckDateTime(string Date, string Formate)
    {
        // Date must not be null; trimming happens before the blank check.
        Date = Date.Trim();
        if (string.IsNullOrWhiteSpace(Date)) return null;

        if (double.TryParse(Date, out double dateTime))
        {
            try
            {
                // The serial is formatted with Formate, so the split below sees the same layout as
                // a typed date. A serial that FromOADate rejects becomes DateTime.MinValue.
                Date = Convert.ToDateTime(DateTime.FromOADate(dateTime)).ToString(Formate);
            }
            catch
            {
                Date = DateTime.MinValue.ToString(Formate);
            }
        }

        // Dashes become slashes so that both formats split into exactly three parts.
        string[] parts = Date.Trim().Replace("-", "/").Split('/');
        if (parts.Length != 3) return null;

        int year;
        int month;
        int day;

        if (Formate == "dd/MM/yyyy")
        {
            if (!int.TryParse(parts[2], out year)) return null;
            // Years above 2500 are treated as Buddhist Era and converted by subtracting 543. For
            // example, "15/3/2566" becomes day 15, month 3, year 2023.
            if ((year > 2500)) year -= 543;
            if (!int.TryParse(parts[1], out month)) return null;
            if (!int.TryParse(parts[0], out day)) return null;
        }
        else if (Formate == "yyyy-MM-dd")
        {
            if (!int.TryParse(parts[0], out year)) return null;
            if ((year > 2500)) year -= 543;
            if (!int.TryParse(parts[1], out month)) return null;
            if (!int.TryParse(parts[2], out day)) return null;
        }
        else
        {
            return null;
        }

        // Invalid parts are clamped rather than rejected: a month outside 1–12 becomes 1, and the
        // day is clamped to 1..DaysInMonth. For example, 31/2/2024 becomes 29/02/2024.
        if (month < 1 || month > 12) month = 1;
        var maxDay = DateTime.DaysInMonth(year, month);
        if (day < 1) day = 1;
        else if (day > maxDay) day = maxDay;

        // Single-digit day and month get a leading zero so the exact "dd/MM/yyyy" parse below
        // accepts them.
        var normalized = $"{(day < 10 && day > 0 ? $"0{day}" : day)}/{(month < 10 && month > 0 ? $"0{month}" : month)}/{year}";

        if (DateTime.TryParseExact(normalized, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
        {
            return result;
        }

        return null;
    }

    #endregion

}
