using System;
using SelleTra;

namespace UninstallerWizard.Library
{
    /// <summary>
    /// The wizard's logging calls, written through SelleTra's AlvavikLogger.
    /// </summary>
    static class Logging
    {
        public static void LogException(string message, Exception e)
        {
            AlvavikLogger.WriteException(Level.Exception, message, e);
        }

        public static void LogError(string message)
        {
            AlvavikLogger.Write(Level.Exception, message);
        }
    }
}
