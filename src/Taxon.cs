using System.Collections.Generic;
using System.Data;

namespace IxreZa
{
    /// <summary>
    /// Lower taxa and synonyms of a name of the taxon names database, each as NameURI → name.
    /// </summary>
    public static class Taxon
    {
        private const string UriPrefix = "http://tnt.diversityworkbench.de/TaxonNames_Plants/";

        /// <summary>
        /// All lower taxa of the name: its children (NameParentID), their children and so on.
        /// </summary>
        public static Dictionary<string, string> SubTaxa(string NameURI)
        {
            Dictionary<string, string> SubTaxa = new Dictionary<string, string>();
            List<string> Parents = new List<string>() { NameID(NameURI) };
            while (Parents.Count > 0)
            {
                List<string> Children = new List<string>();
                foreach (string ParentID in Parents)
                {
                    DataTable dt = Connection.Select("SELECT NameID, TaxonName FROM TaxonSynonymy WHERE NameParentID = @NameID", true, "@NameID", ParentID);
                    foreach (DataRow r in dt.Rows)
                    {
                        string URI = UriPrefix + r[0].ToString();
                        if (URI != NameURI && !SubTaxa.ContainsKey(URI))
                        {
                            SubTaxa.Add(URI, r[1].ToString());
                            Children.Add(r[0].ToString());
                        }
                    }
                }
                Parents = Children;
            }
            return SubTaxa;
        }

        /// <summary>
        /// The other names that share the name's accepted name.
        /// </summary>
        public static Dictionary<string, string> Synonyms(string NameURI)
        {
            Dictionary<string, string> Synonyms = new Dictionary<string, string>();
            DataTable dt = Connection.Select("SELECT S.NameID, S.TaxonName FROM TaxonSynonymy AS S INNER JOIN TaxonSynonymy AS T ON S.AcceptedNameID = T.AcceptedNameID WHERE T.NameID = @NameID AND S.NameID <> T.NameID", true, "@NameID", NameID(NameURI));
            foreach (DataRow r in dt.Rows)
                Synonyms[UriPrefix + r[0].ToString()] = r[1].ToString();
            return Synonyms;
        }

        private static string NameID(string NameURI)
        {
            return NameURI.Substring(NameURI.LastIndexOf('/') + 1);
        }
    }
}
