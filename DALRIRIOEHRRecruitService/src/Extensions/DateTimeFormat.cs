/*
 * Declares a three-member enum with no other logic.
 */
namespace DALRIRIO.EHR.Recruit.Service.Extensions
{
    public enum DateTimeFormat
    {
        /// <summary>
        /// Implicit values follow declaration order (0, 1, 2), so reordering members renumbers
        /// them.
        /// </summary>
        Dmy,
        Mdy,
        Ymd
    }
}
