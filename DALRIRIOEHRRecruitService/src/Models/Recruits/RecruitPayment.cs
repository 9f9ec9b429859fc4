/*
 * Records one bank payment for an applicant, such as an import row from a payment file. It has
 * nullable text fields for company, bank, account, transaction time, customer, reference, branch,
 * teller, debit or credit, type and cheque. Amount is a decimal. Most text fields are capped at 50
 * characters.
 */
using System.ComponentModel.DataAnnotations;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits
{
    public class RecruitPayment : EntityBase
    {
        [MaxLength(50)]
        public string? PaymentId { get; set; }
        [MaxLength(50)]
        public string? CompanyCode { get; set; }
        [MaxLength(50)]
        public string? TextFile { get; set; }

        [MaxLength(50)]
        public string? BankCode { get; set; }
        [MaxLength(50)]
        public string? AccountNumber { get; set; }
        /// <summary>
        /// TransDate and TransTime are strings, so sorting or comparing by time depends on their
        /// text format unless they are parsed.
        /// </summary>
        [MaxLength(50)]
        public string? TransDate { get; set; }
        [MaxLength(50)]
        public string? TransTime { get; set; }
        [MaxLength(200)]
        public string? CustomerName { get; set; }
        [MaxLength(50)]
        public string? RefNo1 { get; set; }
        [MaxLength(50)]
        public string? TermBranch { get; set; }
        [MaxLength(50)]
        public string? TellerId { get; set; }
        [MaxLength(50)]
        public string? CreditDebit { get; set; }
        [MaxLength(50)]
        public string? PaymentType { get; set; }
        [MaxLength(50)]
        public string? ChequeNo { get; set; }
        /// <summary>
        /// A decimal keeps money amounts exact, avoiding the rounding a double would introduce.
        /// </summary>
        public decimal Amount { get; set; }
        [MaxLength(50)]
        public string? ChqueBankCode { get; set; }

        public Recruit? Recruit { get; set; }
    }
}
