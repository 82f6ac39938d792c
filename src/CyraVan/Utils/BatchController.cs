/*
 * Counts a caller's way through TotalSize items in groups of BatchSize. The caller calls Progress
 * once per item. Progress moves the overall Offset and the position inside the current batch
 * forward, and reports when a batch is full or the items run out. IsDone then tells whether every
 * item has been counted. Offset and BatchOffset have public setters, so a caller can move or reset
 * either one.
 */
using System;

namespace CyraVan.Utils
{
    public class BatchController
    {
        /// <summary>
        /// Fixed at construction. In the parameterless form it is zero, which makes Progress report
        /// end of batch on every call and makes Batches return 0.
        /// </summary>
        private readonly int batchSize;
        private readonly int totalSize;
        /// <summary>
        /// Counts the items progressed so far; IsDone compares it with totalSize.
        /// </summary>
        private int offset;
        /// <summary>
        /// Position within the current batch; Progress sets it back to 0 when it reaches batchSize.
        /// </summary>
        private int batchOffset;

        /// <summary>
        /// Construct a batch controller of zero sized batch;
        /// </summary>
        public BatchController()
        {
            totalSize = 0;
            batchSize = 0;
            offset = 0;
            batchOffset = 0;
        }

        /// <summary>
        /// Construct a batch controller.
        /// </summary>
        /// <param name="totalSize">The total number of items related to the batch.</param>
        /// <param name="batchSize">The batch size.</param>
        public BatchController(int totalSize, int batchSize)
        {
            this.totalSize = totalSize;
            this.batchSize = batchSize;
            offset = 0;
            BatchOffset = 0;
        }

        /// <summary>
        /// Size of a batch. The maximum number of items processed on a batch. 
        /// </summary>
        public int BatchSize
        {
            get
            {
                return batchSize;
            }
        }

        /// <summary>
        /// Total number of items to be processed.
        /// </summary>
        public int TotalSize
        {
            get
            {
                return totalSize;
            }
        }

        /// <summary>
        /// Current item offset.
        /// </summary>
        public int Offset
        {
            get
            {
                return offset;
            }
            set
            {
                offset = value;
            }
        }

        /// <summary>
        /// Current item index within the batch
        /// </summary>
        public int BatchOffset
        {
            get
            {
                return batchOffset;
            }
            set
            {
                batchOffset = value;
            }
        }

        /// <summary>
        /// Batch controller considerred done when the offset is out of range.
        /// <truth value> whether the Offset is out of range or not.
        /// </summary>
        public bool IsDone()
        {
            // The >= test means an offset past the end also counts as done, and with totalSize 0
            // this is true from the start.
            return offset >= TotalSize;
        }

        /// <summary>
        /// Total number of batches.
        /// </summary>
        /// <returns>Total batch size.</returns>
        public int Batches()
        {
            // A zero batch size would divide by zero below, so it reports no batches.
            if (BatchSize == 0)
                return 0;
            else
                return (TotalSize + BatchSize - 1) / BatchSize;
        }

        /// <summary>
        /// Progress the offsets.
        /// </summary>
        /// <returns><truth value> whether the end of batch is reached</returns>
        public bool Progress()
        {
            // Both checks below always run, so a true result means either the batch filled or the
            // last item was passed, and the return value alone does not say which. With total 25
            // and batch 10, calls 10 and 20 return true from the batch check and call 25 from the
            // total check.
            bool endReached = false;
            Offset = Offset + 1;
            BatchOffset = BatchOffset + 1;
            if (BatchOffset >= BatchSize)
            {
                BatchOffset = 0;
                endReached = true;
            }
            if (Offset >= TotalSize)
                endReached = true;

            return endReached;
        }
    }
}
