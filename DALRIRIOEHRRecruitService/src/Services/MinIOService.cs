/*
 * Stores files in an S3-compatible bucket through the AWS SDK and records each one as a Document
 * row. Later calls find the row by its Id and use its ObjectRefId as the object key. Endpoint,
 * credentials and bucket are read from the MinIO configuration section when the service is built.
 * An upload puts the object before saving the row, and a delete removes the object before the row.
 * Downloads buffer the whole object in memory, and GetFilePath returns a presigned link that lasts
 * six hours.
 */
using System.Net.Http.Headers;
using DALRIRIO.EHR.Recruit.Service.Data;
using DALRIRIO.EHR.Recruit.Service.Models.Documents;
using DALRIRIO.EHR.Recruit.Service.Responses.Document;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;


namespace DALRIRIO.EHR.Recruit.Service.Services;

public class MinIOService
    {
        private readonly ApplicationDbContext _context;
        private readonly IConfiguration _configuration;
        private readonly IWebHostEnvironment _webHostEnvironment;
        private readonly Amazon.S3.AmazonS3Client _s3Client;
        private string _bucketName = string.Empty;

        public MinIOService(ApplicationDbContext context, IConfiguration configuration, IWebHostEnvironment webHostEnvironment)
        {
            _context = context;
            _configuration = configuration;
            _webHostEnvironment = webHostEnvironment;

            // ForcePathStyle puts the bucket name in the URL path instead of the host name.
            var awsConfig = new Amazon.S3.AmazonS3Config()
            {
                ServiceURL = _configuration["MinIO:Endpoint"],
                ForcePathStyle = true
            };
            _s3Client = new Amazon.S3.AmazonS3Client(_configuration["MinIO:AccessKey"], _configuration["MinIO:SecretKey"], awsConfig);
            // Used as the bucket for every call when the configuration gives no name.
            _bucketName = _configuration["MinIO:BucketName"] ?? "dalririo-recruit";
        }

        public async Task<Document> UploadFileAsync(IFormFile file, string newFileName = "")
        {
            string fileName = "";
            // The extension always comes from file.FileName, even when newFileName is given.
            string fileExt = Path.GetExtension(file.FileName);
            // An empty newFileName selects the Content-Disposition name. A null newFileName also
            // takes this branch and stores an empty file name.
            if (newFileName != "")
                fileName = newFileName ?? "";
            else
                fileName = ContentDispositionHeaderValue.Parse(file.ContentDisposition).FileName.Trim('"');


            string tmpDir = Path.Combine(_webHostEnvironment.ContentRootPath, "tmp");
            if (!Directory.Exists(tmpDir))
                Directory.CreateDirectory(tmpDir);
            var tmpFile = Path.Combine(tmpDir, $"tmp_{DateTime.Now:ddMMyyyyHHmmss}{fileExt}");

            try
            {
                using (var ms = new MemoryStream())
                {
                    // The key is a new GUID with no link to the file name, so equal names do not
                    // collide in the bucket.
                    Guid id = Guid.NewGuid();
                    // The whole upload is buffered in memory before it is sent.
                    file.CopyTo(ms);
                    var fileBytes = ms.ToArray();
                    MemoryStream filestream = new MemoryStream(fileBytes);
                    var request = new Amazon.S3.Model.PutObjectRequest
                    {
                        BucketName = _bucketName,
                        Key = id.ToString("D"),
                        InputStream = filestream,
                        ContentType = file.ContentType
                    };

                    // If the put throws, no row is saved. If the save below throws, the object
                    // stays in the bucket with no row.
                    await _s3Client.PutObjectAsync(request);

                    var doc = new Document
                    {
                        FileName = fileName,
                        FileType = file.ContentType,
                        FileSize = Convert.ToInt32(file.Length),
                        ObjectRefId = id,
                        CreatedDate = DateTime.Now
                    };
                    await _context.Documents.AddAsync(doc);
                    await _context.SaveChangesAsync();

                    return doc;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                File.Delete(tmpFile);
            }
        }

        public async Task<FileDownloadResponse> DownloadFileAsync(Guid fileId)
        {
            try
            {
                // The lookup uses the row's own Id, not the object key.
                var doc = await _context.Documents.AsQueryable().FirstOrDefaultAsync(x => x.Id == fileId);
                // A missing row ends the call with a general Exception, not a null result.
                if (doc == null) throw new Exception("ไม่พบไฟล์ในระบบ!!");
                using (var memoryStream = new MemoryStream())
                {
                    var request = new Amazon.S3.Model.GetObjectRequest
                    {
                        BucketName = _bucketName,
                        Key = doc.ObjectRefId.ToString("D"),
                    };

                    using (Amazon.S3.Model.GetObjectResponse response = await _s3Client.GetObjectAsync(request))
                    using (Stream responseStream = response.ResponseStream)
                    {
                        // The full object is copied into memory, so the file's size drives memory
                        // use.
                        responseStream.CopyTo(memoryStream);
                    }

                    var fileContent = memoryStream.ToArray();
                    return new FileDownloadResponse
                    {
                        FileName = doc.FileName,
                        FileType = doc.FileType,
                        FileContent = fileContent
                    };
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteFileAsync(Guid fileId)
        {
            try
            {
                var doc = await _context.Documents.AsQueryable().FirstOrDefaultAsync(x => x.Id == fileId);
                if (doc == null) throw new Exception("ไม่พบไฟล์ในระบบ!!");
                var request = new Amazon.S3.Model.DeleteObjectRequest
                {
                    BucketName = _bucketName,
                    Key = doc?.ObjectRefId.ToString("D"),
                };
                // The object is deleted before the row. If this call fails, the row remains and
                // still points at the object.
                await _s3Client.DeleteObjectAsync(request);
                _context.Documents.Remove(doc);
                await _context.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task<string> GetFilePath(Guid fileId)
        {
            try
            {
                var doc = await _context.Documents.AsQueryable().FirstOrDefaultAsync(x => x.Id == fileId);

                if (doc == null) throw new Exception("ไม่พบไฟล์ในระบบ!!");
                // The time is taken in UTC, so the link lasts six hours no matter the server's
                // time zone.
                DateTime expiration = DateTime.UtcNow.AddHours(6);
                var request = new Amazon.S3.Model.GetPreSignedUrlRequest
                {
                    BucketName = _bucketName,    
                    Key = doc.ObjectRefId.ToString("D"),
                    Expires = expiration,
                    // The link takes the endpoint's scheme; the SDK would sign https by default.
                    Protocol = _configuration["MinIO:Endpoint"]!.StartsWith("https") ? Amazon.S3.Protocol.HTTPS : Amazon.S3.Protocol.HTTP,
                };
                // The URL is signed in the client, and the object's existence is not checked.
                var filepath = _s3Client.GetPreSignedURL(request);

                return filepath;
            }
            catch(Exception ex)
            {
                throw;
            }

        }
    }    
