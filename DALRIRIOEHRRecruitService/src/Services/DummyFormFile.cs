/*
 * Presents a file already on disk as an IFormFile, so code that expects an uploaded form file can
 * be given a local spreadsheet instead. Name and length come from a FileInfo built in the
 * constructor, and every copy or read opens the file again.
 */
using Microsoft.AspNetCore.Http;
using System.IO;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Threading;

namespace DALRIRIO.EHR.Recruit.Service.Services;

internal class DummyFormFile : IFormFile
    {
        private readonly string _filePath;
        private readonly FileInfo _fileInfo;

        public DummyFormFile(string filePath)
        {
            _filePath = filePath;
            _fileInfo = new FileInfo(filePath);
        }

        /// <summary>
        /// The type is fixed to the Excel workbook type whatever the file's extension is.
        /// </summary>
        public string ContentType => "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
        
        /// <summary>
        /// MinIOService.UploadFileAsync parses this value for the stored file name when it is given
        /// no new name.
        /// </summary>
        public string ContentDisposition => $"form-data; name=\"file\"; filename=\"{_fileInfo.Name}\"";

        /// <summary>
        /// A new empty collection is returned on each read, so headers added to it are lost.
        /// </summary>
        public IHeaderDictionary Headers => new HeaderDictionary();

        public long Length => _fileInfo.Length;

        public string Name => "file";

        public string FileName => _fileInfo.Name;

        public void CopyTo(Stream target)
        {
            using var fileStream = _fileInfo.OpenRead();
            fileStream.CopyTo(target);
        }

        public async Task CopyToAsync(Stream target, CancellationToken cancellationToken = default)
        {
            using var fileStream = _fileInfo.OpenRead();
            await fileStream.CopyToAsync(target, cancellationToken);
        }

        public Stream OpenReadStream()
        {
            // The caller owns the returned stream and must dispose it.
            return _fileInfo.OpenRead();
        }
    }
