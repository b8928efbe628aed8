using System;

namespace VimIntegrityClient.FileUpload
{
    /// <summary>
    ///  Notifies a chunk of the file has been uploaded / downloaded to the server
    /// </summary>
    public class DataTransferEventArgs : EventArgs
    {
        /// <summary>
        /// Used to convert bytes per second into kilobytes per second.
        /// </summary>
        private const int KBYTE = 1024;

        /// <summary>
        /// file length
        /// </summary>
        private readonly long mTotalByteCount;
        private readonly long mChunkSize;
        private bool mAborted;
        private long mTransferredBytes;
        private readonly DateTime mUploadStart;
        private int mPercentComplete;
        private TimeSpan mTransferTime;
        private TimeSpan mTimeLeft;
        private DateTime mLastStatusUpdateTime;
        private readonly string mFileName;
        private double mTransferSpeed;

        /// <summary>
        /// Aborted
        /// </summary>
        public bool Aborted
        {
            get { return mAborted; }
            // Setters for progress values are protected internal, so only the upload code or
            // subclasses update them while handlers read them.
            protected internal set { mAborted = value; }
        }

        /// <summary>
        /// This property returns the transferred bytes so far
        /// </summary>
        public long TransferredBytes
        {
            protected internal set { mTransferredBytes = value; }
            get { return mTransferredBytes; }
        }

        /// <summary>
        /// This property returns the number of bytes the file has
        /// </summary>
        public long TotalByteCount
        {
            get { return mTotalByteCount; }
        }

        /// <summary>
        /// number of bytes sent per call 
        /// </summary>
        public long ChunkSize
        {
            get { return mChunkSize; }
        }

        /// <summary>
        /// Upload start time
        /// </summary>
        public DateTime UploadStartTime
        {
            get { return mUploadStart; }
        }

        /// <summary>
        /// precentage compete, int number between 0-100 presenting how much work is complete
        /// </summary>
        public int PercentComplete
        {
            get { return mPercentComplete; }
            // Nothing here computes or limits this value; whoever raises the event sets it and
            // keeps it in the 0 to 100 range.
            set { mPercentComplete = value; }
        }

        /// <summary>
        /// The file name
        /// </summary>
        public string FileName
        {
            get { return mFileName; }
        }

        /// <summary>
        /// Elapsed transfer time
        /// </summary>
        public TimeSpan TransferTime
        {
            get
            {
                // Measured from the wall clock every time it is read, not when the last status
                // update arrived.
                mTransferTime = DateTime.Now.Subtract(mUploadStart);
                // Rounded to whole seconds, so any elapsed time under half a second reads as zero.
                mTransferTime = new TimeSpan(0, 0, (int)Math.Round(mTransferTime.TotalSeconds));

                return mTransferTime;
            }
        }


        /// <summary>
        ///get the estimated amount of time left 
        /// </summary>
        public TimeSpan TimeLeft
        {
            get { return mTimeLeft; }
        }


        /// <summary>
        /// last status time
        /// </summary>
        public DateTime LastStatusUpdate
        {
            set
            {
                // Setting this property also recalculates the time left and the speed, so set it
                // after TransferredBytes has been updated.
                mLastStatusUpdateTime = value;

                // calculation for ETA
                if (TransferTime.TotalSeconds > 0 && TransferredBytes > 0) // avoid division by zero
                {
                    // Both values are checked above, so neither zero elapsed time nor zero bytes
                    // reaches this division. Example: 2,097,152 bytes in 4 s gives 524,288 B/s.
                    double transferSpeed = TransferredBytes / TransferTime.TotalSeconds; // Bytes per second

                    // left_bytes / bytes_per_second
                    double secondsLeft = (TotalByteCount - TransferredBytes) / transferSpeed;

                    // Example: with 10,485,760 bytes in total, 8,388,608 bytes are left, and
                    // 8,388,608 / 524,288 = 16 s.
                    mTimeLeft = new TimeSpan(0, 0, (int)Math.Round(secondsLeft)); // round timeLeft to the second

                    // 524,288 / 1024 = 512 KB/s.
                    mTransferSpeed = transferSpeed / KBYTE;  //  calculate the transfer rate ( KBytes per second )
                }
            }
            get { return mLastStatusUpdateTime; }
        }

        public double TransferSpeed
        {
            get { return mTransferSpeed; }
        }

        /// <summary>
        /// Data Transfer EventArgs
        /// </summary>
        public DataTransferEventArgs(string fileName, long byteCount, long chunkSize, DateTime uploadStart)
        {
            mFileName = fileName;
            mTotalByteCount = byteCount;
            mUploadStart = uploadStart;
            mChunkSize = chunkSize;
            // Starts at construction time; TimeLeft and TransferSpeed stay at zero until the first
            // LastStatusUpdate is set with elapsed time and bytes above zero.
            mLastStatusUpdateTime = DateTime.Now;
            mTransferTime = TimeSpan.FromSeconds(0);
        }

    }
}
