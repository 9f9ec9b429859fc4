/*
 * Wraps controller results in a ResponseObject envelope so that success and error replies share
 * one shape, with the same HTTP status inside the body as on the response. The Success overloads
 * always answer 200 OK. The Error overloads chain down to the (message, result, statusCode) form,
 * which is the only one that builds the reply. The exception overloads first flatten the
 * inner-exception chain into one string.
 */
using DALRIRIO.EHR.Recruit.Service.Responses;
using Microsoft.AspNetCore.Mvc;

namespace DALRIRIO.EHR.Recruit.Service.Controllers
{
    /// <summary>
    /// สร้าง BaseController สำหรับเป็นพ่อแม่ต่อ Controller งานประเมิน
    /// </summary>
    public class BaseController : ControllerBase
    {
        /// <summary>
        /// สร้าง ResponseObject สำหรับ Response เมื่อสำเร็จ
        /// </summary>
        protected virtual ActionResult<ResponseObject> Success(string message, object result = null)
        {
            // When result is null the envelope is built without assigning Result, so a null
            // argument and an omitted argument give the same reply.
            if (result != null)
                return Ok(new ResponseObject
                {
                    Status = StatusCodes.Status200OK,
                    Message = message,
                    Result = result
                });
            else
                return Ok(new ResponseObject
                {
                    Status = StatusCodes.Status200OK,
                    Message = message
                });
        }

        /// <summary>
        /// Uses the fixed Thai success text as the message. Callers that pass only a string reach
        /// the (string, object) overload instead, because string is the better match.
        /// </summary>
        protected virtual ActionResult<ResponseObject> Success(object result = null)
        {
            return Success("สำเร็จ", result);
        }

        /// <summary>
        /// สร้าง ResponseObject สำหรับ Response เมื่อไม่สำเร็จ
        /// </summary>
        protected virtual ActionResult<ResponseObject> Error(string message, string result, int statusCode = 500)
        {
            // statusCode is used twice, as the HTTP status and as Status in the body, so the two
            // cannot disagree. It defaults to 500.
            return StatusCode(statusCode, new ResponseObject
            {
                Status = statusCode,
                Message = message,
                Result = result
            });
        }

        protected virtual ActionResult<ResponseObject> Error(string message, int statusCode = 500)
        {
            // With no separate detail, the message is repeated as Result.
            return Error(message, message, statusCode);
        }

        protected virtual ActionResult<ResponseObject> Error(System.Exception exception, string message, int statusCode = 500)
        {
            // Appends each inner exception's message to the outer one, each followed by a space
            // before it and CRLF after it. For example, outer "A" with inner "B" gives "A B\r\n".
            // The chain is walked until InnerException is null.
            var innerException = exception.Message;
            while (exception.InnerException != null)
            {
                innerException += " " + exception.InnerException.Message + "\r\n";
                exception = exception.InnerException;
            }
            return Error(message, innerException, statusCode);
        }

        /// <summary>
        /// Same flattening as the overload above, but the flattened text is used as both Message
        /// and Result.
        /// </summary>
        protected virtual ActionResult<ResponseObject> Error(System.Exception exception, int statusCode = 500)
        {
            var innerException = exception.Message;
            while (exception.InnerException != null)
            {
                innerException += " " + exception.InnerException.Message + "\r\n";
                exception = exception.InnerException;
            }
            return Error(innerException, innerException, statusCode);
        }
    }
}
