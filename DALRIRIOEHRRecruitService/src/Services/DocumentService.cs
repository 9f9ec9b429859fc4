/*
 * Stores uploaded file bytes in MongoDB GridFS and keeps a Document record per file through
 * _service. FileStoreId holds the GridFS ObjectId as text. Upload writes the bytes first, then
 * builds the record. Delete and download first fetch the record by Guid, then parse FileStoreId to
 * reach the GridFS file. Each method opens its own MongoClient from
 * ConnectionStrings:DocumentStore and the database named by DocumentStoreName.
 */
using DALRIRIO.EHR.Recruit.Service.Data;
using DALRIRIO.EHR.Recruit.Service.Models.Documents;
using DALRIRIO.EHR.Recruit.Service.Net.Business;
using DALRIRIO.EHR.Recruit.Service.Responses.Document;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using MongoDB.Bson;
using MongoDB.Driver;
using static DALRIRIO.EHR.Recruit.Service.Extensions.FileNameExtensions;

namespace DALRIRIO.EHR.Recruit.Service.Services
{
    public partial class DocumentService

    {

        /// <summary>
        /// Reads the ConnectionStrings:DocumentStoreEHR key, which is a different key from the
        /// DocumentStore key the methods below read.
        /// </summary>
        public string MongoConnectionString
        {
            get { return _configuration.GetSection("ConnectionStrings:DocumentStoreEHR").Value!; }
        }

        public async Task<Document> UploadFile(IFormFile file, string newFileName = "")
        {
            string _remark = "DocumentService.UploadFile";
            var mongoConnection = _configuration.GetSection("ConnectionStrings:DocumentStore").Value!;

            var _instanceOfMongaDB = new MongoClient(mongoConnection);
            var database = _instanceOfMongaDB.GetDatabase(_configuration.GetSection("DocumentStoreName").Value!);
            var bucket = new GridFSBucket(database);

            // The whole upload is buffered in memory before writing, so memory use grows with file
            // size.
            MemoryStream ms = new MemoryStream();
            file.CopyTo(ms);

            // Chunks are 1 MiB (1,048,576 bytes), so a 3.5 MiB file becomes four chunks. Name,
            // size and content type are also kept as GridFS metadata.
            GridFSUploadOptions option = new GridFSUploadOptions
            {
                ChunkSizeBytes = 1024 * 1024,
                Metadata = new BsonDocument
                {
                    { "FileName", file.FileName },
                    { "FileSize", file.Length },
                    { "FileType", file.ContentType }
                }
            };
            // The returned ObjectId is saved as a string in FileStoreId. DeleteFile and
            // DownloadFile later rebuild it with ObjectId.Parse.
            var id = await bucket.UploadFromBytesAsync(file.FileName, ms.ToArray(), option);

            Document documentFile = new Document
            {
                FileName = file.FileName,
                FileSize = file.Length,
                FileType = file.ContentType,
                FileDate = DateTime.Now,
                FileStoreId = id.ToString(),
            };

            _ = _service.Save(_remark, documentFile.Id);

            return documentFile;
        }

        public async Task DeleteFile(Guid fileId)
        {
            string _remark = "DocumentService.DeleteFile";
            // If no record exists for fileId, nothing is deleted and no error is raised.
            var file = await _service.Get(_remark, fileId);
            if (file != null)
            {
                
                var mongoConnection = _configuration.GetSection("ConnectionStrings:DocumentStore").Value!;
                var _instanceOfMongaDB = new MongoClient(mongoConnection);
                var database = _instanceOfMongaDB.GetDatabase(_configuration.GetSection("DocumentStoreName").Value!);
                var bucket = new GridFSBucket(database);
                // Removes the GridFS content. ObjectId.Parse throws if FileStoreId is not valid
                // ObjectId text.
                await bucket.DeleteAsync(ObjectId.Parse(file.FileStoreId));
            }
        }

        public async Task<FileDownloadResponse> DownloadFile(Guid fileId)
        {
            string _remark = "DocumentService.DownloadFile";
            var file = await _service.Get(_remark, fileId);
            if (file != null)
            {
                FileDownloadResponse response = new FileDownloadResponse();
                
                var mongoConnection = _configuration.GetSection("ConnectionStrings:DocumentStore").Value!;
                var _instanceOfMongaDB = new MongoClient(mongoConnection);
                var database = _instanceOfMongaDB.GetDatabase(_configuration.GetSection("DocumentStoreName").Value!);
                var bucket = new GridFSBucket(database);
                // Reads the entire stored file into one byte array.
                var buffer = await bucket.DownloadAsBytesAsync(ObjectId.Parse(file.FileStoreId));

                response.FileName = file.FileName;
                response.FileType = file.FileType!;
                response.FileContent = buffer;
                

                return response;
            }

            // Returns null when no record matches fileId, so callers must check before using the
            // response.
            return null;
        }

    }
}
