using System;
using System.Text;

namespace SelleTra
{
    /// <summary>
    /// This exception tracking class starts to lay the groundwork for some
    /// data-mining type work to cluster which exceptions we are
    /// not handling.
    /// </summary>
    class ExceptionTracker : IDisposable
    {
        private int m_numExceptions = 0;
        /// <summary>
        /// Callers set the count directly; only a positive value triggers the report.
        /// </summary>
        internal int NumExceptions
        {
            get
            {
                return m_numExceptions;
            }
            set
            {
                m_numExceptions = value;
            }
        }

        private readonly string m_projectName;
        internal string ProjectName
        {
            get
            {
                return m_projectName;
            }
        }

        internal ExceptionTracker(string projectName)
        {
            m_projectName = projectName;
        }

        private readonly StringBuilder m_sbLog = new StringBuilder();

        internal void RecordDebugLine(string line)
        {
            m_sbLog.AppendLine(line);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Nothing is written when no exceptions were counted, even if debug lines were
            // recorded.
            if (NumExceptions > 0)
            {
                // We recorded (but swallowed) exceptions, so report that.
                AlvavikLogger.WriteRawStringToLogFile(NumExceptions + " exceptions" + Environment.NewLine + "Run log:" + Environment.NewLine + m_sbLog);
            }
        }

        #region IDisposable Members

        void IDisposable.Dispose()
        {
            Dispose(true);
            // Once disposed explicitly, the report is already written, so finalization would only
            // write it a second time.
            GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// The finalizer runs only when Dispose was never called, since Dispose suppresses
        /// finalization; the report is still written then.
        /// </summary>
        ~ExceptionTracker()
        {
            // An exception escaping a finalizer would end the process, so any failure from the
            // logger is dropped here.
            try
            {
                Dispose(false);
            }
            catch
            {
                // Eat exception.
            }
        }
    }

    internal enum ExceptionLevel
    {
        Error,
        Warning
    }
}
