// Stand-in for the outside DiversityWorkbench library: settings of the running module.
namespace DiversityWorkbench
{
    public static class Settings
    {
        #region Module

        private static string _ModuleName = "";

        /// <summary>
        /// Name of the module (e.g. "IxreZa"); names the module's folder in the workbench directory.
        /// </summary>
        public static string ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value ?? ""; }
        }

        #endregion
    }
}
