/*
 * Each log line holds the module, the level, the source's full type name (empty when source is
 * null) and the message. TraceLevel chooses between Trace's error, warning and information
 * writers. TraceLevel.Off matches no case, so nothing is written for it.
 */
using System;
using System.Diagnostics;
using Intel.Mobile.WiMAXCU.SDKInterop;

namespace Intel.Mobile.WiMAXCU.Common
{
    /// <summary>
    /// Writes log lines to System.Diagnostics.Trace.
    /// </summary>
    public static class Logging
    {
        public static void LogEvent(TraceModule module, TraceLevel level, object source, string message)
        {
            string line = String.Format("{0} {1} {2}: {3}", module, level, source == null ? "" : source.GetType().FullName, message);
            switch (level)
            {
                case TraceLevel.Error:
                    Trace.TraceError(line);
                    break;
                case TraceLevel.Warning:
                    Trace.TraceWarning(line);
                    break;
                case TraceLevel.Info:
                case TraceLevel.Verbose:
                    Trace.TraceInformation(line);
                    break;
            }
        }

        public static string GetMessageForException(Exception ex)
        {
            return ex.ToString();
        }
    }
}
