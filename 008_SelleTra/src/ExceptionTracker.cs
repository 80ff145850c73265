/*
 * Buffers debug lines in memory next to a caller-set exception count. On disposal it writes the
 * count and the buffered lines to the log file through AlvavikLogger, but only when the count is
 * above zero.
 */
using System;
using System.Text;

namespace SelleTra {
    class ExceptionTracker : IDisposable {
        private int m_numExceptions = 0;
        private readonly string m_projectName=null;
        private StringBuilder m_sbLog = new StringBuilder();

        internal ExceptionTracker(string projectName) {
            m_projectName = projectName;
        }

        internal void RecordDebugLine(string line) {
            m_sbLog.AppendLine(line);
        }

        internal int NumExceptions {
            get { return m_numExceptions; }
            set { m_numExceptions = value; }
        }
        internal string ProjectName {
            get { return m_projectName; }
        }

        /// <summary>
        /// Both explicit disposal and the finalizer call this, and it ignores disposing, so the log
        /// is written on either path.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (m_numExceptions > 0) {
                AlvavikLogger.WriteRawStringToLogFile(NumExceptions + " exceptions" + Environment.NewLine +
                    "Run log:" + Environment.NewLine +
                    m_sbLog.ToString());
            }
        }
        #region IDisposable Members

        void IDisposable.Dispose() {
            this.Dispose(true);
            // Suppressing finalization stops the finalizer from writing the same log again after
            // an explicit dispose.
            GC.SuppressFinalize(this);
        }

        #endregion

        ~ExceptionTracker() {
            try { Dispose(false); } catch { }
        }

    }
}
