/*
 * Holds background import jobs in a bounded in-memory channel between the code that submits them
 * and one consumer. It also defines the job record that passes through the channel and that
 * ImportJobTracker keeps. EnqueueAsync waits while 100 jobs are pending, and DequeueAsync waits
 * until a job arrives or its token is cancelled.
 */
using System.Threading.Channels;

namespace DALRIRIO.EHR.Recruit.Service.Services;
  public class ImportJobQueue
    {
        /// <summary>
        /// With FullMode Wait, a write to a full channel is suspended rather than dropped.
        /// SingleReader lets the channel assume only one caller of DequeueAsync at a time.
        /// </summary>
        private readonly Channel<ImportJobInfo> _channel = Channel.CreateBounded<ImportJobInfo>(
            new BoundedChannelOptions(100)
            {
                FullMode = BoundedChannelFullMode.Wait,
                SingleReader = true
            });

        public async ValueTask EnqueueAsync(ImportJobInfo job, CancellationToken cancellationToken = default)
        {
            await _channel.Writer.WriteAsync(job, cancellationToken);
        }

        public async ValueTask<ImportJobInfo> DequeueAsync(CancellationToken cancellationToken)
        {
            return await _channel.Reader.ReadAsync(cancellationToken);
        }
    }

    public class ImportJobInfo
    {
        /// <summary>
        /// A new GUID string is created per job and serves as the key in ImportJobTracker.
        /// </summary>
        public string JobId { get; set; } = Guid.NewGuid().ToString("D");
        public ImportJobType JobType { get; set; }
        public ImportJobStatus Status { get; set; } = ImportJobStatus.Pending;
        /// <summary>
        /// Local time, the same clock ImportJobTracker uses when it sets CompletedAt.
        /// </summary>
        public DateTime CreatedAt { get; set; } = DateTime.Now;
        public int ProcessedCount { get; set; }
        public int TotalCount { get; set; }
        public string? ErrorMessage { get; set; }
        public DateTime? CompletedAt { get; set; }
        public Guid RecruitImportId { get; set; }
        public string UserId { get; set; }
        public string FullName { get; set; }
        public DALRIRIO.EHR.Recruit.Service.Requests.Recruits.PostRecruitImportRequest Request { get; set; }

        public string ImportFile { get; set; } = "";
        public string ImportDocId { get; set; } = "";
    }
