/*
 * Adds update and delete endpoints for an exam period, stored as a RecruitImport row, to the
 * recruit controller. Each handler first asks the permission service about its action on
 * SYS_EXAM_CONTEST_PERIOD and answers 403 unless the returned JSON has status "200". It then looks
 * the period up by id and answers 404 when none exists. The update copies the request's fields
 * onto the tracked entity and saves, while the delete loads the period with its related records
 * and removes it. Exceptions are turned into error responses by the shared Error helper.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALRIRIO.EHR.Recruit.Service.Data;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using DALRIRIO.EHR.Recruit.Service.Requests.Recruits;
using DALRIRIO.EHR.Recruit.Service.Responses;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Swashbuckle.AspNetCore.Annotations;
using System.Linq;
using DALRIRIO.EHR.Recruit.Service.Services;

namespace DALRIRIO.EHR.Recruit.Service.Controllers;

public partial class RecruitController : BaseController
{
    /// <summary>
    /// API update รอบสอบ
    /// </summary>
    /// <param name="id">ID รอบการสอบ(id)</param>
    /// <param name="req">Object รอบการสอบ</param>
    /// <returns></returns>
    [HttpPut("period/{id:length(36)}")]
    [DisableRequestSizeLimit]
    [ProducesResponseType(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<ResponseObject>> PutPeriodAsync(Guid id, [FromBody] PostRecruitImportRequest req)
    {
        try
        {
            // The permission service returns a JSON string rather than a typed result, so it is
            // parsed below; this check runs before any data access, so a refused caller never
            // reads or changes a row.
            var getPermission = await _permission.GetPermissionAPIAsync("UPDATE", "SYS_EXAM_CONTEST_PERIOD");


            dynamic? jsonData = JsonConvert.DeserializeObject<JObject>(getPermission);
            // Status is compared as text: a missing status field yields null, which is not "200",
            // so the request is refused, and the service's own message is passed back with 403.
            if (jsonData["status"]?.ToString() != "200")
            {
                return Error(jsonData["message"]?.ToString(), StatusCodes.Status403Forbidden);
            }

            // The entity is fetched as tracked, so the assignments below are detected by the
            // context and written by SaveChangesAsync.
            var data = await _context.RecruitImports.AsQueryable()
                .FirstOrDefaultAsync(x => x.Id == id);
            if (data == null) return Error("ไม่พบข้อมูลในระบบ", StatusCodes.Status404NotFound);

            // Each field listed here is overwritten with whatever the request holds, empty values
            // included; Id and any field not named keep their stored values.
            data.Name = req.Name;
            data.Year = req.Year;
            data.Order = req.Order;
            data.Detail = req.Detail;
            data.Fee = req.Fee;
            data.AnnouncementEndDate = req.AnnouncementEndDate;
            data.AnnouncementStartDate = req.AnnouncementStartDate;
            data.RegisterStartDate = req.RegisterStartDate;
            data.RegisterEndDate = req.RegisterEndDate;
            data.PaymentEndDate = req.PaymentEndDate;
            data.PaymentStartDate = req.PaymentStartDate;
            data.ExamDate = req.ExamDate;
            data.Note = req.Note;
            data.AnnouncementDate = req.AnnouncementDate;
            await _context.SaveChangesAsync();

            // The response carries the entity as it stands after the save.
            return Success(data);
        }
        catch (Exception ex)
        {
            return Error(ex);
        }
    }

    /// <summary>
    /// API ลบรอบสอบ
    /// </summary>
    /// <param name="id">ID รอบการสอบ(id)</param>
    /// <returns></returns>
    [HttpDelete("period/{id:length(36)}")]
    [ProducesResponseType(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<ResponseObject>> DeletePeriodAsync(Guid id)
    {
        try
        {
            var getPermission = await _permission.GetPermissionAPIAsync("DELETE", "SYS_EXAM_CONTEST_PERIOD");
            dynamic? jsonData = JsonConvert.DeserializeObject<JObject>(getPermission);
            if (jsonData["status"]?.ToString() != "200")
            {
                return Error(jsonData["message"]?.ToString(), StatusCodes.Status403Forbidden);
            }

            // These includes load the period's file, import history, score import with its file
            // and scores, and every applicant with documents and their files, payments,
            // educations, certificates, occupations and addresses, so the context tracks all of
            // them when the period is removed; what then happens to each follows the model's
            // configured delete behaviour.
            var data = await _context.RecruitImports.AsQueryable()
                .Include(x => x.ImportFile)
                .Include(x => x.ImportHostories)
                .Include(x => x.ScoreImport)
                .ThenInclude(x => x.ImportFile)
                .Include(x => x.ScoreImport)
                .ThenInclude(x => x.Scores)
                .Include(x => x.Recruits)
                .ThenInclude(x => x.Documents)
                .ThenInclude(x => x.DocumentFile)
                .Include(x => x.Recruits)
                .ThenInclude(x => x.Payments)
                .Include(x => x.Recruits)
                .ThenInclude(x => x.Educations)
                .Include(x => x.Recruits)
                .ThenInclude(x => x.Certificates)
                .Include(x => x.Recruits)
                .ThenInclude(x => x.Occupations)
                .Include(x => x.Recruits)
                .ThenInclude(x => x.Addresses)
                .FirstOrDefaultAsync(x => x.Id == id);
            if (data == null) return Error("ไม่พบข้อมูลในระบบ", StatusCodes.Status404NotFound);
            // Remove only marks the loaded graph in the context; nothing reaches the database
            // until SaveChangesAsync runs on the next line.
            _context.RecruitImports.Remove(data);
            await _context.SaveChangesAsync();
            return Success();
        }
        catch (Exception ex)
        {
            return Error(ex);
        }
    }
}
