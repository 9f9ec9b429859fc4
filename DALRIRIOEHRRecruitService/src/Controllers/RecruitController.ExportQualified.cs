/*
 * Builds an Excel download that lists every recruit belonging to one import, grouped by position.
 * Recruits are loaded, ordered by exam id and turned into display strings passed through the
 * ToThaiNumber extension. They are then grouped in memory by position and written with EPPlus as a
 * merged title, followed by one block per position. Each block has a merged heading, a shaded
 * column header row and bordered person rows. A single row counter advances through the sheet, so
 * each block's position depends on the rows written before it.
 */
using DALRIRIO.EHR.Recruit.Service.Responses;
using DALRIRIO.EHR.Recruit.Service.Extensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Swashbuckle.AspNetCore.Annotations;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    public partial class RecruitController : BaseController
    {
        #region

        [HttpGet("exportQualified/{id}")]
        public async Task<IActionResult> ExportQualified(Guid id)
        {
            // The query is only built here and runs when awaited below. Ordering by ExamId before
            // grouping means persons inside each position block keep exam id order. A null or
            // empty Remark or ExamId becomes an empty string.
            var res = _context.Recruits
            .AsQueryable()
            .Include(x => x.RecruitImport)
            .Where(x => x.RecruitImport!.Id == id)
            .OrderBy(x => x.ExamId)
            .Select(p => new
            {
                FullName = string.Format("{0}{1} {2}", p.Prefix, p.FirstName, p.LastName),
                PositionName = p.PositionName,
                Remark = !string.IsNullOrEmpty(p.Remark) ? p.Remark!.ToThaiNumber() : "",
                ExamId = !string.IsNullOrEmpty(p.ExamId) ? p.ExamId!.ToThaiNumber() : "",
                ExamName = $"ครั้งที่ {(p.RecruitImport != null ? p.RecruitImport!.Order.ToString().ToThaiNumber() : "")}/{(p.RecruitImport != null ? p.RecruitImport!.Year.ToThaiYear().ToString().ToThaiNumber() : "")}",
            }).ToListAsync();
            var data = await res;
            // With no rows, a 404 with a message is returned before any workbook is created.
            if(data.Count == 0)
            {
                return NotFound(new
                {
                    Message = "ไม่พบข้อมูลในระบบ"
                });
            }
            // Every row is filtered to the same import, so the first row's exam name stands for
            // all of them and labels both the sheet and the file.
            var examName = data[0].ExamName;
            // In-memory GroupBy keeps positions in order of first appearance. The Select index
            // restarts at zero per group, so a group of three is numbered 1, 2, 3 and its total
            // reads as three.
            var groupPositions = data.GroupBy(x => x.PositionName).Select(g => new
            {
                PositionName = $"ตำแหน่ง {g.Key}",
                Total = $"จำนวน {g.Count().ToString().ToThaiNumber()} ราย",
                Persons = g.Select((x, index) => new
                {
                    No = (index + 1).ToString().ToThaiNumber(),
                    ExamId = x.ExamId,
                    FullName = x.FullName,
                    Remark = x.Remark,
                }).ToList()
            }).ToList();

            // The package is disposed when the block ends, after its bytes are taken for the
            // response.
            using (var package = new OfficeOpenXml.ExcelPackage())
            {
                // Excel rejects "/" in worksheet names, and the exam name joins order and year
                // with one.
                var worksheet = package.Workbook.Worksheets.Add(examName.Replace("/", "-"));
                worksheet.Cells.Style.Font.Name = "TH Sarabun PSK";
                worksheet.Cells.Style.Font.Size = 14;
                // The title merges rows 1 to 3 across columns 1 to 4. Adding four leaves row 4
                // empty, so the first block starts at row 5.
                int row = 1;
                // title
                worksheet.Cells[row, 1, row + 2, 4].Merge = true;
                worksheet.Cells[row, 1].Value = $"รายชื่อผู้ชำระค่าธรรมเนียมการสมัครสอบการแข่งขันเพื่อบรรจุและแต่งตั้งบุคคลเข้ารับราชการเป็นข้าราชการกรุงเทพมหานครสามัญ {examName}";
                worksheet.Cells[row, 1].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                worksheet.Cells[row, 1].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                worksheet.Cells[row, 1].Style.Font.Bold = true;
                worksheet.Cells[row, 1].Style.WrapText = true;
                row += 4;
                foreach (var group in groupPositions)
                {
                    // Each position heading spans two merged rows. The "\n" shows as two lines
                    // only because WrapText is on.
                    worksheet.Cells[row, 1, row + 1, 4].Merge = true;
                    worksheet.Cells[row, 1].Value = $"{group.PositionName}\n{group.Total}";
                    worksheet.Cells[row, 1].Style.Font.Bold = true;
                    worksheet.Cells[row, 1].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                    worksheet.Cells[row, 1].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                    worksheet.Cells[row, 1].Style.WrapText = true;
                    row += 2;
                    worksheet.Cells[row, 1].Value = "ลำดับ";
                    worksheet.Cells[row, 2].Value = "เลขประจำตัวสอบ";
                    worksheet.Cells[row, 3].Value = "ชื่อ-สกุล";
                    worksheet.Cells[row, 4].Value = "หมายเหตุ";
                    worksheet.Cells[row, 1, row, 4].Style.Font.Bold = true;
                    worksheet.Cells[row, 1, row, 4].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                    worksheet.Cells[row, 1, row, 4].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                    worksheet.Cells[row, 1, row, 4].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                    worksheet.Cells[row, 1, row, 4].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
                    row++;

                    foreach (var person in group.Persons)
                    {
                        worksheet.Cells[row, 1].Value = person.No;
                        worksheet.Cells[row, 2].Value = person.ExamId;
                        worksheet.Cells[row, 3].Value = person.FullName;
                        worksheet.Cells[row, 4].Value = person.Remark;
                        // Only the number and exam id columns are centered; name and remark keep
                        // default alignment.
                        worksheet.Cells[row, 1, row, 2].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[row, 1, row, 2].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                        for (int col = 1; col <= 4; col++)
                        {
                            worksheet.Cells[row, col].Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            worksheet.Cells[row, col].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            worksheet.Cells[row, col].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                            worksheet.Cells[row, col].Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        }
                        row++;
                    }
                    // A blank row separates blocks. For example, a two-person block starting at
                    // row 5 uses rows 5–6 for the heading, 7 for column titles and 8–9 for
                    // persons, so the next block starts at row 11.
                    row++; // เว้นบรรทัด
                }

                // Auto-fit columns
                worksheet.Cells.AutoFitColumns();

                // Return file
                var fileBytes = package.GetAsByteArray();
                var fileName = $"รายชื่อผู้สอบ_{examName}.xlsx";
                // The content type is the standard MIME type for .xlsx workbooks.
                return File(fileBytes,
                      "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
                      fileName);

            }
        }
    }
    #endregion
}
