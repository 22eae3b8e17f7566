using System;
using System.Diagnostics;

namespace Alnevan.Logex.Utilities
{
    /// <summary>
    /// Writes the controls' diagnostics to the trace listeners of the host program.
    /// </summary>
    public static class Logger
    {
        public static void Debug(string message)
        {
            Trace.WriteLine(message, "DEBUG");
        }

        public static void Error(Exception ex, string message)
        {
            Trace.WriteLine(message + ": " + ex, "ERROR");
        }
    }
}
