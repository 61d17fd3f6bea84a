// Stand-in for the outside DiversityWorkbench library: access to a references catalog.
namespace DiversityWorkbench
{
    public class Reference
    {
        #region Construction

        public Reference(ServerConnection ServerConnection)
        {
            this.ServerConnection = ServerConnection;
        }

        #endregion

        #region Connection

        /// <summary>
        /// Connection to the references catalog (e.g. DiversityReferences_IxreZa).
        /// </summary>
        internal ServerConnection ServerConnection { get; private set; }

        #endregion
    }
}
