namespace DALRIRIO.EHR.Recruit.Service.Responses
{
    /// <summary>
    /// This is the common response envelope. Result is dynamic, so its shape depends on the
    /// endpoint.
    /// </summary>
    public class ResponseObject
    {
        /// <summary>
        /// สถานะ Response 200 = success, 401 = unathorized, 403 = forbidden, 404 = not found, 500 = error
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// ข้อความแสดงสถานะ
        /// </summary>
        public string? Message { get; set; }

        /// <summary>
        /// ข้อมูล
        /// </summary>
        public dynamic? Result { get; set; }
    }
}
