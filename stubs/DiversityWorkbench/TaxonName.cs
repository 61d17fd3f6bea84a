// Stand-in for the outside DiversityWorkbench library: access to a taxon names catalog.
namespace DiversityWorkbench
{
    public class TaxonName
    {
        #region Construction

        public TaxonName(ServerConnection ServerConnection)
        {
            this.setServerConnection(ServerConnection);
        }

        #endregion

        #region Connection

        internal ServerConnection ServerConnection { get; private set; }

        /// <summary>
        /// Keeps the connection to the taxon names catalog.
        /// </summary>
        public void setServerConnection(ServerConnection ServerConnection)
        {
            this.ServerConnection = ServerConnection;
        }

        #endregion
    }
}
