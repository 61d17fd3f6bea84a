// Stand-in for the outside DiversityWorkbench library: the module's folders under the user's home.
using System;
using System.Collections.Generic;
using System.IO;

namespace DiversityWorkbench.WorkbenchResources
{
    public static class WorkbenchDirectory
    {
        #region Folders

        public enum FolderType
        {
            Import
        }

        /// <summary>
        /// ~/DiversityWorkbench, the workbench directory of the user.
        /// </summary>
        public static string WorkbenchDirectoryUser()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "DiversityWorkbench");
        }

        /// <summary>
        /// ~/DiversityWorkbench/&lt;ModuleName&gt;, the folder of the module (the user's workbench
        /// directory while no module name is set).
        /// </summary>
        public static string WorkbenchDirectoryModule()
        {
            if (DiversityWorkbench.Settings.ModuleName.Length == 0)
                return WorkbenchDirectoryUser();
            return Path.Combine(WorkbenchDirectoryUser(), DiversityWorkbench.Settings.ModuleName);
        }

        /// <summary>
        /// Path of a folder of the module, e.g. ~/DiversityWorkbench/IxreZa/Import. Not created here.
        /// </summary>
        public static string Folder(FolderType Type)
        {
            return Folder(Type.ToString());
        }

        /// <summary>
        /// Path of a named folder of the module, e.g. "Karten". Not created here.
        /// </summary>
        public static string Folder(string DirName)
        {
            return Path.Combine(WorkbenchDirectoryModule(), DirName);
        }

        /// <summary>
        /// Creates the module's folders with these names when missing.
        /// </summary>
        public static void CopyWorkbenchDirectory(List<string> DirNames)
        {
            Directory.CreateDirectory(WorkbenchDirectoryModule());
            if (DirNames == null)
                return;
            foreach (string DirName in DirNames)
            {
                if (!string.IsNullOrEmpty(DirName))
                    Directory.CreateDirectory(Folder(DirName));
            }
        }

        #endregion
    }
}
