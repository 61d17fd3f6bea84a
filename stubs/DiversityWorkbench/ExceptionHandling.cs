// Stand-in for the outside DiversityWorkbench library: error log of the module.
using System;
using System.IO;

namespace DiversityWorkbench
{
    public static class ExceptionHandling
    {
        #region Error log

        /// <summary>
        /// Appends time, message and stack trace of the exception to ErrorLog.txt in the module's
        /// workbench folder. Logging never throws: a failure to write is only traced.
        /// </summary>
        public static void WriteToErrorLogFile(Exception ex)
        {
            if (ex == null)
                return;
            try
            {
                string Dir = DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.WorkbenchDirectoryModule();
                Directory.CreateDirectory(Dir);
                string Entry = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + ex.GetType().FullName + ": " + ex.Message
                    + Environment.NewLine + ex.StackTrace + Environment.NewLine + Environment.NewLine;
                File.AppendAllText(Path.Combine(Dir, "ErrorLog.txt"), Entry);
            }
            catch (Exception logEx)
            {
                System.Diagnostics.Trace.WriteLine("ErrorLog: " + logEx.Message + " / " + ex.Message);
            }
        }

        #endregion
    }
}
