/*
 * ASP.NET Core middleware that records each request and its response as a document in an
 * Elasticsearch index. Before calling the next component, it reads the buffered request body,
 * parses the bearer token for user and organisation claims, and swaps the response stream for a
 * MemoryStream. After the pipeline returns, it reads the captured response, derives a log level
 * and a message, and copies the bytes back to the real response stream. Only then does it index
 * the log document. The Elasticsearch address and index come from configuration and are fixed when
 * the instance is built.
 */
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using Microsoft.AspNetCore.Http;
using Nest;
using Microsoft.Extensions.Configuration;
using System.IdentityModel.Tokens.Jwt;
using System;

namespace DALRIRIO.EHR.Recruit.Service.Core
{
    public class RequestLoggingMiddleware
    {
        /// <summary>
        /// RequestDelegate
        /// </summary>
        private readonly RequestDelegate _next;
        /// <summary>
        /// IConfiguration
        /// </summary>
        private readonly IConfiguration _configuration;

        /// <summary>
        /// Uri
        /// </summary>
        private string Uri = "";
        /// <summary>
        /// IndexFormat
        /// </summary>
        private string IndexFormat = "";
        /// <summary>
        /// SystemName
        /// </summary>
        private string SystemName = "";

        /// <summary>
        /// RequestLoggingMiddleware
        /// </summary>
        public RequestLoggingMiddleware(RequestDelegate next, IConfiguration configuration)
        {
            // Missing ElasticConfiguration entries fall back to built-in defaults. SystemName is
            // always "recruiting".
            _next = next;
            _configuration = configuration;
            Uri = _configuration["ElasticConfiguration:Uri"] ?? "http://203.0.113.40:9200";
            IndexFormat = _configuration["ElasticConfiguration:IndexFormat"] ?? "dalririo-ehr-log-index";
            SystemName = "recruiting";
        }

        /// <summary>
        /// Removes every "Bearer " occurrence and reads the JWT without validating its signature.
        /// Any parse failure, including an empty header, yields null.
        /// </summary>
        private JwtSecurityToken? ParseToken(string token)
        {
            try
            {
                var handler = new JwtSecurityTokenHandler();
                var jwt = handler.ReadJwtToken(token.Replace("Bearer ", ""));
                return jwt;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Claim names are tried in the given order, and the first matching claim type wins. A null
        /// token gives null.
        /// </summary>
        private string? GetClaimValue(JwtSecurityToken?token, params string[] claimNames)
        {
            if (token == null) return null;

            foreach (var name in claimNames)
            {
                var claim = token.Claims.FirstOrDefault(c => c.Type == name);
                if (claim != null)
                    return claim.Value;
            }
            return null;
        }

        /// <summary>
        /// Returns null when the claim is missing or is not a valid Guid.
        /// </summary>
        private Guid? GetGuidClaim(JwtSecurityToken? token, params string[] claimNames)
        {
            var value = GetClaimValue(token, claimNames);
            if (Guid.TryParse(value, out var guid))
                return guid;
            return null;
        }

        /// <summary>
        /// Invoke
        /// </summary>
        public async Task Invoke(HttpContext context)
        {
            // A new Elasticsearch client is built for every request from the Uri and IndexFormat
            // fields.
            var connectionConfiguration = new ConnectionSettings(new Uri(Uri)).DefaultIndex(IndexFormat);
            var client = new ElasticClient(connectionConfiguration);
            var startTime = DateTime.UtcNow;
            var stopwatch = System.Diagnostics.Stopwatch.StartNew();
            string? responseBodyJson = null;
            string? requestBodyJson = null;

           

            // อ่าน body ของ request
            var requestBody = await ReadRequestBodyAsync(context);

            // แปลง request body
            if (requestBody != "")
            {
                // Form posts are logged as fields plus file metadata. The body read above left the
                // stream at position 0, so ReadFormAsync can parse it again.
                if (context.Request.HasFormContentType)
                {
                    var form = await context.Request.ReadFormAsync();

                    // เก็บข้อมูล form fields
                    var formData = new Dictionary<string, object>();

                    foreach (var field in form)
                    {
                        formData[field.Key] = field.Value.ToString();
                    }

                    // เก็บข้อมูล files
                    if (form.Files.Count > 0)
                    {
                        var fileDataList = new List<object>();
                        foreach (var file in form.Files)
                        {
                            // Only name, content type and length are logged, never the file
                            // contents.
                            fileDataList.Add(new
                            {
                                FileName = file.FileName,
                                ContentType = file.ContentType,
                                Length = file.Length,
                            });
                        }
                        formData["Files"] = fileDataList;
                    }
                    // Form values are stored as strings, so multi-valued fields appear in their
                    // StringValues ToString form.
                    requestBodyJson = JsonSerializer.Serialize(formData, new JsonSerializerOptions
                    {
                        Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
                        WriteIndented = true,
                        Converters = { new DateTimeFixConverter() }
                    });
                }
                else
                {
                    try
                    {
                        // A round-trip through object re-indents valid JSON. If the body is empty,
                        // this whole step is skipped and requestBody in the log stays null.
                        requestBodyJson = JsonSerializer.Serialize(
                        JsonSerializer.Deserialize<object>(requestBody),
                        new JsonSerializerOptions
                        {
                            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
                            WriteIndented = true,
                            Converters = { new DateTimeFixConverter() }
                        });
                    }
                    catch (JsonException)
                    {
                        // Bodies that are not valid JSON are logged as the raw text.
                        requestBodyJson = requestBody;
                    }
                }
            }

            var originalBodyStream = context.Response.Body;
            using var memoryStream = new MemoryStream();
            // The response is written into this buffer while the pipeline runs, so its content can
            // be read afterwards.
            context.Response.Body = memoryStream;

            // อ่าน token และ claim ก่อน _next()
            var keycloakId = context.User?.FindFirst("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier")?.Value
                ?? Guid.Empty.ToString("D");
            // Claims are taken from the raw Authorization header rather than from context.User,
            // except for keycloakId. keycloakId falls back to Guid.Empty in "D" format when there
            // is no nameidentifier claim.
            var tokenHeader = context.Request.Headers["Authorization"].ToString();
            var jwtToken = ParseToken(tokenHeader);

            // ดึง claim จาก token, รองรับหลาย claim type ชื่อ:
            var prefix = GetClaimValue(jwtToken, "prefix", "Prefix", "PREFIX");
            var firstName = GetClaimValue(jwtToken, "given_name", "firstname", "firstName", "FirstName", "FIRSTNAME");
            var lastName = GetClaimValue(jwtToken, "family_name", "lastname", "lastName", "LastName", "LASTNAME");
            var preferredUsername = GetClaimValue(jwtToken, "preferred_username", "preferred_username", "PreferredUsername");
            var orgRootDnaId = GetGuidClaim(jwtToken, "orgRootDnaId", "org_root_dna_id", "OrgRootDnaId", "rootDnaId");
            var orgChild1Dna = GetGuidClaim(jwtToken, "orgChild1DnaId", "org_child1_dna", "OrgChild1Dna", "child1DnaId");
            var orgChild2Dna = GetGuidClaim(jwtToken, "orgChild2DnaId", "org_child2_dna", "OrgChild2Dna", "child2DnaId");
            var orgChild3Dna = GetGuidClaim(jwtToken, "orgChild3DnaId", "org_child3_dna", "OrgChild3Dna", "child3DnaId");
            var orgChild4Dna = GetGuidClaim(jwtToken, "orgChild4DnaId", "org_child4_dna", "OrgChild4Dna", "child4DnaId");

            // ✅ เรียก _next() ก่อนอ่าน response
            try
            {
                // If the pipeline throws, the finally block puts the original stream back and the
                // exception propagates. In that case nothing below runs: nothing is logged and the
                // buffered bytes are not copied out.
                await _next(context);
            }
            finally
            {
                context.Response.Body = originalBodyStream;
            }

            stopwatch.Stop();
            var processTime = stopwatch.ElapsedMilliseconds;
            var endTime = DateTime.UtcNow;

            // Maps the final status code to a level. For example, 503 gives "error", 404 gives
            // "warning", and 200 or 302 gives "info".
            var logType = context.Response.StatusCode switch
            {
                >= 500 => "error",
                >= 400 => "warning",
                _ => "info"
            };

            string? message = null;

            // ตอนนี้อ่าน response body ได้
            memoryStream.Seek(0, SeekOrigin.Begin);
            // The buffer was left at the end by the writes, so it is rewound before reading. It is
            // read as text whatever the content type.
            var responseBody = new StreamReader(memoryStream).ReadToEnd();

            // แปลง response body
            if (!string.IsNullOrEmpty(responseBody))
            {
                var contentType = context.Response.ContentType ?? "";

                // Excel downloads are logged as a size note only. The length is the whole buffered
                // body in bytes.
                if (contentType.Equals("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
                                       StringComparison.OrdinalIgnoreCase))
                {
                    responseBodyJson = $"Excel file (Length={memoryStream.Length} bytes)";
                    message = "success";
                }
                else if (contentType.StartsWith("application/json", StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        responseBodyJson = JsonSerializer.Serialize(
                            JsonSerializer.Deserialize<object>(responseBody),
                            new JsonSerializerOptions
                            {
                                Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
                                WriteIndented = true,
                                Converters = { new DateTimeFixConverter() }
                            }
                        );

                        // A top-level JSON array counts as "success". For an object, message is
                        // its "message" property and stays null if there is none.
                        var json = JsonSerializer.Deserialize<JsonElement>(responseBody);
                        if (json.ValueKind == JsonValueKind.Array)
                            message = "success";
                        else
                        {
                            if (json.TryGetProperty("message", out var messageElement))
                                message = messageElement.GetString();
                        }
                    }
                    catch
                    {
                        // Any failure in the parsing above logs the raw body and "success".
                        responseBodyJson = responseBody;
                        message = "success";
                    }
                }
                else
                {
                    // Other content types, such as text/plain, are logged verbatim with "success".
                    responseBodyJson = responseBody;
                    message = "success";
                }
            }

            // statusCode is sent as a string, and a 304 is recorded as "200". In fullName, prefix
            // and firstName have no space between them, and null parts become empty. For example,
            // "Mr.", "A" and "B" give "Mr.A B".
            var logData = new
            {
                type = logType,
                ip = context.Connection.RemoteIpAddress?.ToString(),
                OrgRootDnaId = orgRootDnaId?.ToString("D"),
                system = SystemName,
                startTime = startTime.ToString("o"),
                endTime = endTime.ToString("o"),
                processTime = processTime,
                host = context.Request.Host.Value,
                method = context.Request.Method,
                path = context.Request.Path + context.Request.QueryString,
                statusCode = context.Response.StatusCode == 304 ? "200" : context.Response.StatusCode.ToString(),
                text = message,
                requestBody = requestBodyJson,
                responseBody = responseBodyJson,
                keycloakId = keycloakId,
                fullName = prefix + firstName + ' ' + lastName,
                username = preferredUsername ?? "",
            };

            // The response reaches the client only here, after the log has been built, by
            // rewinding the buffer and copying it to the original stream.
            memoryStream.Seek(0, SeekOrigin.Begin);
            await memoryStream.CopyToAsync(originalBodyStream);
            // The document is sent to the configured default index. Failures there are not checked
            // by this method.
            client.IndexDocument(logData);
        }

        /// <summary>
        /// Reads the whole request body as UTF-8, with BOM detection, and returns "" for an empty
        /// body. leaveOpen keeps request.Body usable after the reader is disposed.
        /// </summary>
        private async Task<string> ReadRequestBodyAsync(HttpContext context)
        {
            var request = context.Request;
            request.EnableBuffering(); // จำเป็นต้อง enable เพื่อให้อ่าน Body ได้หลายๆ ครั้ง

            using var reader = new StreamReader(
                request.Body,
                encoding: Encoding.UTF8,
                detectEncodingFromByteOrderMarks: true,
                leaveOpen: true
            );

            // Rewinding after the read lets the form parser and later middleware see the body from
            // the start.
            var body = await reader.ReadToEndAsync();

            // Reset position ของ Body เพื่อให้อ่านซ้ำได้
            request.Body.Position = 0;

            return body;
        }
    }
}
