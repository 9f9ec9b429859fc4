namespace DALRIRIO.EHR.Recruit.Service.Extensions
{
    /// <summary>
    /// แปลงปี วันที่ และตัวเลขเป็นรูปแบบไทย
    /// </summary>
    public static class ThaiFormatExtensions
    {
        private static readonly string[] ThaiShortMonths = { "ม.ค.", "ก.พ.", "มี.ค.", "เม.ย.", "พ.ค.", "มิ.ย.", "ก.ค.", "ส.ค.", "ก.ย.", "ต.ค.", "พ.ย.", "ธ.ค." };

        /// <summary>
        /// ปี ค.ศ. เป็น พ.ศ.; a year already above 2500 is taken as พ.ศ.
        /// </summary>
        public static int ToThaiYear(this int year) => year > 2500 ? year : year + 543;

        /// <summary>
        /// ปี พ.ศ. เป็น ค.ศ.; a year up to 2500 is taken as ค.ศ.
        /// </summary>
        public static int ToCeYear(this int year) => year > 2500 ? year - 543 : year;

        /// <summary>
        /// e.g. 5 มี.ค. 2567
        /// </summary>
        public static string ToThaiShortDate(this DateTime date) => $"{date.Day} {ThaiShortMonths[date.Month - 1]} {date.Year.ToThaiYear()}";

        /// <summary>
        /// เลขอารบิกเป็นเลขไทย
        /// </summary>
        public static string ToThaiNumber(this string value) => new string(value.Select(c => c >= '0' && c <= '9' ? (char)('๐' + (c - '0')) : c).ToArray());
    }
}
