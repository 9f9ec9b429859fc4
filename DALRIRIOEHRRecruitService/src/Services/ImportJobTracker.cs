/*
 * Keeps a thread-safe in-memory map from job ID to the same ImportJobInfo objects, so status set
 * here is seen by anyone holding that job. This class has no way to remove entries.
 */
using System.Collections.Concurrent;

namespace DALRIRIO.EHR.Recruit.Service.Services;

    public class ImportJobTracker
    {
        private readonly ConcurrentDictionary<string, ImportJobInfo> _jobs = new();

        public ImportJobInfo CreateJob(ImportJobInfo job)
        {
            // The indexer replaces an existing entry with the same JobId instead of throwing.
            _jobs[job.JobId] = job;
            return job;
        }

        public ImportJobInfo? GetJob(string jobId)
        {
            return _jobs.TryGetValue(jobId, out var job) ? job : null;
        }

        public void UpdateStatus(string jobId, ImportJobStatus status, int processedCount = 0, string? errorMessage = null)
        {
            if (_jobs.TryGetValue(jobId, out var job))
            {
                job.Status = status;
                // processedCount defaults to 0, so a call that omits it resets the progress.
                job.ProcessedCount = processedCount;
                // A null message keeps any earlier error text.
                if (errorMessage != null)
                    job.ErrorMessage = errorMessage;
                if (status == ImportJobStatus.Completed || status == ImportJobStatus.Failed)
                    job.CompletedAt = DateTime.Now;
            }
        }
    }
