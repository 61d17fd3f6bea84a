// Stand-in for the outside DiversityWorkbench library: the encodings offered for import files.
using System.Collections.Generic;
using System.Text;

namespace DiversityWorkbench.Import
{
    public class Import
    {
        #region Encodings

        private static Dictionary<string, Encoding> _Encodings;

        /// <summary>
        /// Name → encoding, in the order shown to the user; index 2 (UTF8) is the default that the
        /// export form selects.
        /// </summary>
        public static Dictionary<string, Encoding> Encodings
        {
            get
            {
                if (_Encodings == null)
                {
                    Dictionary<string, Encoding> Dict = new Dictionary<string, Encoding>();
                    Dict.Add("ANSI", Encoding.GetEncoding(1252));
                    Dict.Add("ISO-8859-1", Encoding.GetEncoding("iso-8859-1"));
                    Dict.Add("UTF8", Encoding.UTF8);
                    Dict.Add("Unicode", Encoding.Unicode);
                    Dict.Add("ASCII", Encoding.ASCII);
                    _Encodings = Dict;
                }
                return _Encodings;
            }
        }

        #endregion
    }
}
