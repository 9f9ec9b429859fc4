/*
 * Fixed Thai message strings for success, error and data-not-found results; readable but not
 * reassignable.
 */
namespace DALRIRIO.EHR.Core
{
    public class GlobalMessages
    {
        public static readonly string Success = "สำเร็จ";
        public static readonly string Error = "เกิดข้อผิดพลาด";
        public static readonly string DataNotFound = "ไม่พบข้อมูลในระบบ";
    }
}
