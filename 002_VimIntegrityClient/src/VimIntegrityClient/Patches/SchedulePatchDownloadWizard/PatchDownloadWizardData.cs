/*
 * Holds four strings for scheduling a patch download: a task name and description, a frequency
 * description and a next-run summary. Each property reads and writes its backing field directly,
 * with no checks.
 */
namespace VimIntegrityClient.Patches.SchedulePatchDownloadWizard
{
    public class PatchDownloadWizardData
    {
        string mTaskName;
        string mTaskDescription;
        string mFrequencyDescription;
        /// <summary>
        /// Every field starts as null until its property is set.
        /// </summary>
        string mNextRunSummary;

        public string TaskName {
            get { return mTaskName; }
            set { mTaskName = value; }
        }
        public string TaskDescription {
            get { return mTaskDescription; }
            set { mTaskDescription = value; }
        }
        public string FrequencyDescription
        {
            get { return mFrequencyDescription; }
            set { mFrequencyDescription = value; }
        }
        public string NextRunSummary
        {
            get { return mNextRunSummary; }
            set { mNextRunSummary = value; }
        }
    }
}
