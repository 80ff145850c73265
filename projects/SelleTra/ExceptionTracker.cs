using System;
using System.Text;

namespace SelleTra
{
    enum ExceptionLevel
    {
        Error,
        Warning
    }

    class ExceptionTracker : IDisposable
    {
        #region Private Members

        //The number of logged exceptions.  When > 0, the log
        //will be written to the file system when this program closes
        int m_numExceptions = 0;

        //Name of the project
        readonly string m_projectName = null;
        readonly StringBuilder m_sbLog = new StringBuilder();
        #endregion

        #region Ctor/Dtor
        internal ExceptionTracker(string projectName)
        {
            m_projectName = projectName;
        }

        internal void RecordDebugLine(string line)
        {
            m_sbLog.AppendLine(line);
        }

        #endregion


        #region Public API
        //Number of exceptions
        internal int NumExceptions
        {
            get { return m_numExceptions; }
            // Callers set the count directly; any value above zero triggers the write on dispose.
            set { m_numExceptions = value; }
        }

        //Name of the project that this is being used from
        internal string ProjectName
        {
            get { return m_projectName; }
        }

        #endregion

        #region IDisposable Support

        /// <summary>
        /// Writes only when the count is above zero, so a run with no errors leaves no log entry.
        /// The disposing flag is ignored, so the finalizer path writes the same text.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            //It's very important here for this log to get disposed (not finalized) in the .vsto
            //because we want to write it out when the application closes, not when the GC gets around to it
            if (m_numExceptions > 0)
                AlvavikLogger.WriteRawStringToLogFile(NumExceptions + " exceptions"
                    + Environment.NewLine + "Run log:" + Environment.NewLine + m_sbLog);
        }

        void IDisposable.Dispose()
        {
            Dispose(true);
            // Once the log is written, the finalizer is skipped so the same text is not written
            // twice.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs only if Dispose was never called. Any exception from writing the log is swallowed
        /// here so it cannot escape on the finalizer thread.
        /// </summary>
        ~ExceptionTracker()
        {
            try
            {
                Dispose(false);
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
