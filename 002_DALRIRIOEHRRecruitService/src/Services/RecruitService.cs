/*
 * Two RecruitService members. One looks up a recruitment period and an exam through
 * _serviceContext and takes a word from the exam name. The other tests whether a certificate date
 * is within a given number of years of today.
 */
using System.Data;
using DALRIRIO.EHR.Domain.Common;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using DALRIRIO.EHR.Recruit.Service.Net.Business;
using DALRIRIO.EHR.Recruit.Service.Requests.Recruits;
using DALRIRIO.EHR.Recruit.Service.Responses;
using DALRIRIO.EHR.Recruit.Service.Responses.PaymentRecords;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recruit.Service.Services
{
    public partial class RecruitService
    {
        public async Task<string> GetExamAttributeAsync(Guid period, Guid exam)
        {
            string _remark = "RecruitGetExamAttributeAsync";
            // Throws with a message if no period has this Id. Otherwise its result is not read
            // further here.
            var recruitPeriod = await _serviceContext.RecruitPeriods.AsQueryable()
                                                     .OrderByDescending(x => x.CreatedAt)
                                                     .FirstOrDefaultAsync(x => x.Id == period)
                                ?? throw new Exception($"{_remark} ไม่พบรอบการรับสมัคร");
            // The exam is matched by ExamOrder against the Guid argument, taking the earliest by
            // Created. A miss throws an Exception with an empty message.
            var recruitExam = await _serviceContext.RecruitExams.AsQueryable()
                                                   .OrderBy(x => x.Created)
                                                   .FirstOrDefaultAsync(x => x.ExamOrder == exam) 
                            ?? throw new Exception("");
            
            // The third word, or null when the name has fewer than three words. For example,
            // "A B C D" gives "C".
            var examAttribute = recruitExam?.ExamName?.Split(" ").ElementAtOrDefault(2);
            return examAttribute;
        }
        
        public bool CheckValidCertificate(DateTime certDate, int nextYear = 5)
        {
            bool output = false;
            // Uses 365-day years with no leap days: the default of 5 gives 1825 days.
            int maxDays = 365 * nextYear;
            // Whole days from certDate to today. A future certDate gives a negative count and so
            // passes.
            var diffDays = (DateTime.Now.Date - certDate.Date).TotalDays;
            // Strictly less. With nextYear 5, a date 1000 days ago returns true, and one 1825 days
            // ago returns false.
            if (diffDays < maxDays)
                return true;
            return output;
        }
        
    }
}
