/*
 * Reads a text file into a grid with one source line per row, then matches each line against
 * TaxonSynonymy and finally lists, for every accepted name found, its lower taxa and synonyms in a
 * tree. Control passes through the buttons in order: read the file, run the match, optionally
 * resolve an ambiguous line by hand, then build the hierarchy. The match run fills grid columns 1
 * to 4 and stores ambiguous results in _Names, which the manual pick reads. The hierarchy step
 * reads only grid columns 3 and 4, so it finds nothing until a match has filled them. All queries
 * go through Connection.FillTable as SQL strings built in this class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace IxreZa.Export
{
    public partial class FormExportAnalogListe : Form
    {
        #region Construction

        /// <summary>
        /// setEncodingList selects index 1, and the assignment after it then replaces that choice
        /// with index 2.
        /// </summary>
        public FormExportAnalogListe()
        {
            this.InitializeComponent();
            this.setEncodingList();
            this.comboBoxSourceFileEncoding.SelectedIndex = 2;
        }

        #endregion

        #region Open File

        /// <summary>
        /// A new dialog is built on each click. It starts in the folder of the file already chosen,
        /// or else in the workbench import folder, which is created if it does not exist. The
        /// chosen path goes into the read-only text box, and SetFile reads the file from there.
        /// </summary>
        private void buttonQuelleEinlesen_Click(object sender, EventArgs e)
        {
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog.RestoreDirectory = true;
            this.openFileDialog.Multiselect = false;
            if (this.textBoxSourceFile.Text.Length > 0)
            {
                FileInfo fiSource = new FileInfo(this.textBoxSourceFile.Text);
                this.openFileDialog.InitialDirectory = fiSource.DirectoryName;
            }
            else
            {
                DirectoryInfo diImport = new DirectoryInfo(DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.Folder(DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.FolderType.Import));
                if (!diImport.Exists) diImport.Create();
                this.openFileDialog.InitialDirectory = diImport.FullName;
            }
            this.openFileDialog.Filter = "Text Files|*.txt|All Files|*.*";
            try
            {
                this.openFileDialog.ShowDialog();
                // The result of ShowDialog is not checked: a fresh dialog has an empty FileName,
                // so a cancel leaves it empty and nothing is loaded.
                if (this.openFileDialog.FileName.Length > 0)
                {
                    FileInfo fiSelectedFile = new FileInfo(this.openFileDialog.FileName);
                    this.textBoxSourceFile.Text = fiSelectedFile.FullName;

                    SetFile(true);
                }
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        /// <summary>
        /// The grid is shown only when readFileInDataGridView reports success, so a failed read
        /// hides it.
        /// </summary>
        private void SetFile(bool setLineRange)
        {
            try
            {
                this.dataGridViewQuelle.AllowUserToAddRows = false;
                this.dataGridViewQuelle.ReadOnly = true;

                // Anzeige setzen
                // ---------------------------
                if( this.readFileInDataGridView())
                this.dataGridViewQuelle.Visible = true;
                else this.dataGridViewQuelle.Visible = false;
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        /// <summary>
        /// Falls back to UTF-8 when the shared encoding list is empty or nothing is selected.
        /// Otherwise the selected item text is used as the key into that list, which works because
        /// setEncodingList fills the combo box with exactly those keys.
        /// </summary>
        private System.Text.Encoding Encoding
        {
            get
            {
                Encoding Encoding = Encoding.UTF8;
                if ((DiversityWorkbench.Import.Import.Encodings.Count > 0) && (this.comboBoxSourceFileEncoding.SelectedItem != null))
                    Encoding = DiversityWorkbench.Import.Import.Encodings[this.comboBoxSourceFileEncoding.SelectedItem.ToString()];
                return Encoding;
            }
        }

        /// <summary>
        /// Each key of the shared encoding list becomes one entry, in the order that list yields
        /// them. Any failure is only logged.
        /// </summary>
        private void setEncodingList()
        {
            try
            {
                foreach (var item in DiversityWorkbench.Import.Import.Encodings)
                    this.comboBoxSourceFileEncoding.Items.Add(item.Key);
                this.comboBoxSourceFileEncoding.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        /// <summary>
        /// The caller owns the returned reader and must dispose it.
        /// </summary>
        private StreamReader StreamReader(string File, Encoding Encoding)
        {
            return new StreamReader(File, Encoding);
        }

        /// <summary>
        /// Each line of the file becomes one row, with its text in column 0. Example: a file with
        /// the lines "A", "" and "B" gives three rows, and the second row is empty. An IOException
        /// is shown to the user and logged, while any other exception is only logged. Both return
        /// false.
        /// </summary>
        private bool readFileInDataGridView()
        {
            try
            {
                FileInfo fiSource = new FileInfo(this.textBoxSourceFile.Text);
                // Open the file using a stream reader.
                // --------------------------------
                StreamReader sr = this.StreamReader(fiSource.FullName, this.Encoding);
                sr.Dispose();
                sr = this.StreamReader(fiSource.FullName, this.Encoding);
                // The using block disposes the reader even when adding a row throws.
                using (sr)
                {
                    string line;

                    int rowNo = 0;
                    // Rows are cleared only after the file has been opened, so a missing file
                    // raises its IOException earlier and the previous rows stay in the grid.
                    this.dataGridViewQuelle.Rows.Clear();
                    // Read the stream line by line into the grid
                    while ((line = sr.ReadLine()) != null)
                    {
                        this.dataGridViewQuelle.Rows.Add();
                        this.dataGridViewQuelle[0, rowNo].Value = line;
                        rowNo++;
                    }
                }
            }
            catch (IOException e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(e);
                return false;
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                return false;
            }
            return true;
        }

        #endregion

        #region Synonyms

        /// <summary>
        /// Maps a line's text to every TaxonSynonymy row its search returned. It holds only lines
        /// with more than one hit, is rebuilt on each match run and is read by
        /// buttonNamenAbgleichen_Click.
        /// </summary>
        Dictionary<string, DataTable> _Names;

        /// <summary>
        /// LIKE with a trailing % matches every name that starts with the line text, and doubling
        /// single quotes keeps the text inside the SQL literal. A single hit fills columns 1 to 4.
        /// Several hits go to _Names. Zero hits leave the row as it was, including values from an
        /// earlier run. Each row's exception is swallowed, so one bad row does not stop the rest.
        /// If two rows have the same ambiguous text, Add throws for the second one, and both rows
        /// then share the first row's entry.
        /// </summary>
        private void buttonQuelleAbgleichen_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._Names = new Dictionary<string, DataTable>();
            foreach (DataGridViewRow row in this.dataGridViewQuelle.Rows)
            {
                try
                {
                    // A row with a null cell 0 throws here and is skipped by the catch.
                    string name = row.Cells[0].Value.ToString();
                    string sql = "SELECT TaxonName, NameID, AcceptedName, AcceptedNameID FROM TaxonSynonymy AS T " +
                        "WHERE(TaxonName LIKE N'" + name.Replace("'", "''") + "%')";
                    DataTable dtTaxon = new DataTable();
                    Connection.FillTable(sql, dtTaxon, true);
                    if (dtTaxon.Rows.Count == 1)
                    {
                        row.Cells[1].Value = dtTaxon.Rows[0][0].ToString();
                        row.Cells[2].Value = dtTaxon.Rows[0][1].ToString();
                        row.Cells[3].Value = dtTaxon.Rows[0][2].ToString();
                        row.Cells[4].Value = dtTaxon.Rows[0][3].ToString();
                    }
                    else if (dtTaxon.Rows.Count > 1)
                    {
                        this._Names.Add(name, dtTaxon);
                    }
                }
                catch (Exception ex)
                { }
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// The row comes from a single fully selected row, or else from the first selected cell.
        /// searchIndex records which grid row receives the chosen values. An empty line text counts
        /// as "Nothing selected".
        /// </summary>
        private void buttonNamenAbgleichen_Click(object sender, EventArgs e)
        {
            string searchName = "";
            int searchIndex = 0;
            if (this.dataGridViewQuelle.SelectedRows.Count == 1)
            {
                searchName = this.dataGridViewQuelle.SelectedRows[0].Cells[0].Value.ToString();
                searchIndex = this.dataGridViewQuelle.SelectedRows[0].Index;
            }
            else if (this.dataGridViewQuelle.SelectedCells.Count > 0)
            {
                searchName = this.dataGridViewQuelle.Rows[this.dataGridViewQuelle.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                searchIndex = this.dataGridViewQuelle.SelectedCells[0].RowIndex;
            }
            if (searchName.Length > 0 && (this._Names == null || !this._Names.ContainsKey(searchName)))
                System.Windows.Forms.MessageBox.Show("No names to choose from for this line");
            else if (searchName.Length > 0)
            {
                // The selected line was ambiguous in the last match run, so _Names holds its names.
                DiversityWorkbench.FormGetStringFromList f = new DiversityWorkbench.FormGetStringFromList (this._Names[searchName], "TaxonName", "NameID",
                    "Please select a taxon from the list", "Taxa", "", false, true);
                f.ShowDialog();
                // The dialog lists TaxonName and returns the NameID. The matching row in the
                // stored table is then copied into columns 1 to 4 in the same order the match run
                // uses.
                if (f.DialogResult == DialogResult.OK)
                {
                    DataRow[] r = this._Names[searchName].Select("NameID = " + f.SelectedValue);
                    this.dataGridViewQuelle.Rows[searchIndex].Cells[1].Value = r[0][0].ToString();
                    this.dataGridViewQuelle.Rows[searchIndex].Cells[2].Value = r[0][1].ToString();
                    this.dataGridViewQuelle.Rows[searchIndex].Cells[3].Value = r[0][2].ToString();
                    this.dataGridViewQuelle.Rows[searchIndex].Cells[4].Value = r[0][3].ToString();
                }
            }
            else
                System.Windows.Forms.MessageBox.Show("Nothing selected");
        }

        #endregion

        #region Hierarchy

        #region Synonnyms and Hierarchy

        /// <summary>
        /// Maps accepted name ID (column 4) to accepted name (column 3). For duplicate IDs the
        /// first row wins.
        /// </summary>
        private SortedDictionary<int, string> _AcceptedIDs;

        /// <summary>
        /// Maps each accepted ID to its lower taxa and synonyms, each given as ID to name.
        /// </summary>
        private SortedDictionary<int, SortedDictionary<int, string>> _Taxa;

        /// <summary>
        /// Rows whose column 4 is empty or not an integer are skipped. Example: two rows that both
        /// carry accepted ID 42 yield a single entry. Exceptions are swallowed per row.
        /// </summary>
        private SortedDictionary<int, string> AcceptedIDs()
        {
            this._AcceptedIDs = new SortedDictionary<int, string>();
            foreach (DataGridViewRow row in this.dataGridViewQuelle.Rows)
            {
                try
                {
                    int AcceptedID;
                    if ((row.Cells[4].Value != null) && int.TryParse(row.Cells[4].Value.ToString(), out AcceptedID) && !this._AcceptedIDs.ContainsKey(AcceptedID))
                    {
                        this._AcceptedIDs.Add(AcceptedID, row.Cells[3].Value.ToString());
                    }
                }
                catch (Exception ex) { }
            }
            return this._AcceptedIDs;
        }

        /// <summary>
        /// Walks down the hierarchy breadth-first. Each round asks for children of every ID
        /// collected so far, minus those already collected, so only new descendants come back.
        /// Example: start 10, round one finds 11 and 12, round two asks for children of "11, 12"
        /// not in "11, 12". The loop stops when a round returns no rows. Then the synonyms of the
        /// start ID and of each lower taxon are added. The start ID itself is not in the result.
        /// </summary>
        private SortedDictionary<int, string> getHierarchyAndSynonyms(int NameID)
        {
            SortedDictionary<int, string> SDhierarchy = new SortedDictionary<int, string>();
            string ParentIDs = NameID.ToString();
            string ExcludeIDs = "";
            DataTable dtHierarchy = this.DtHierarchy(ParentIDs, ExcludeIDs);
            while (dtHierarchy.Rows.Count > 0)
            {
                foreach (DataRow r in dtHierarchy.Rows)
                {
                    int id;
                    // Rows with an ID that does not parse, or with a null or empty name, are
                    // skipped.
                    if (int.TryParse(r[0].ToString(), out id) && !r[1].Equals(DBNull.Value) && r[1].ToString().Length > 0 && !SDhierarchy.ContainsKey(id))
                    {
                        SDhierarchy.Add(id, r[1].ToString());
                    }
                }
                // Stops when a round brought no usable row at all, so IDs never builds an empty
                // list for the IN clause.
                if (SDhierarchy.Count == 0) break;
                ParentIDs = IDs(SDhierarchy);
                ExcludeIDs = ParentIDs;
                dtHierarchy = this.DtHierarchy(ParentIDs, ExcludeIDs);
            }

            SortedDictionary<int, string> SDsynonyms = new SortedDictionary<int, string>();
            // The collection initializer appends NameID after the copied keys, so synonyms of the
            // start ID are queried last.
            foreach (int ID in new List<int>(SDhierarchy.Keys) { NameID })
            {
                // Excludes the start ID (its own row has AcceptedNameID = NameID) and everything
                // already in the hierarchy, so a synonym that is also a descendant is listed once.
                ExcludeIDs = NameID.ToString() + (SDhierarchy.Count > 0 ? ", " + IDs(SDhierarchy) : "");
                DataTable dtSynonyms = this.DtSynonyms(ID, ExcludeIDs);
                foreach (DataRow r in dtSynonyms.Rows)
                {
                    // A synonym returned for several IDs is kept once, under the name from its
                    // first query.
                    if (!SDsynonyms.ContainsKey(int.Parse(r[0].ToString())))
                    {
                        SDsynonyms.Add(int.Parse(r[0].ToString()), r[1].ToString());
                    }
                }
            }
            // The merged result is ordered by NameID, not by level, so lower taxa and synonyms are
            // interleaved.
            foreach (KeyValuePair<int, string> kv in SDsynonyms)
            {
                if (!SDhierarchy.ContainsKey(kv.Key)) SDhierarchy.Add(kv.Key, kv.Value);
            }
            return SDhierarchy;
        }

        /// <summary>
        /// Joins the keys in ascending order with ", ". Example: keys 3 and 7 give "3, 7". An empty
        /// map gives "".
        /// </summary>
        private string IDs(SortedDictionary<int, string> SD)
        {
            string IDs = "";
            foreach (KeyValuePair<int, string> kv in SD)
            {
                if (IDs.Length > 0) IDs += ", ";
                IDs += kv.Key.ToString();
            }
            return IDs;
        }

        /// <summary>
        /// Returns NameID in column 0 and TaxonName in column 1, which is the order
        /// getHierarchyAndSynonyms reads. An empty ExcludeIDs leaves out the NOT IN clause.
        /// </summary>
        private DataTable DtHierarchy(string ParentIDs, string ExcludeIDs)
        {
            DataTable dt = new DataTable();
            string sql = "SELECT NameID, TaxonName FROM TaxonSynonymy WHERE(NameParentID IN(" + ParentIDs + "))";
            if (ExcludeIDs.Length > 0)
            {
                sql += " AND NameID NOT IN (" + ExcludeIDs + ")";
            }
            Connection.FillTable(sql, dt, true);
            return dt;
        }

        /// <summary>
        /// Returns the names whose AcceptedNameID equals the given ID, in the same two-column
        /// layout as DtHierarchy.
        /// </summary>
        private DataTable DtSynonyms(int NameID, string ExcludeIDs)
        {
            DataTable dt = new DataTable();
            string sql = "SELECT NameID, TaxonName FROM TaxonSynonymy WHERE(AcceptedNameID = " + NameID.ToString() + ")";
            if (ExcludeIDs.Length > 0)
            {
                sql += " AND NameID NOT IN (" + ExcludeIDs + ")";
            }
            Connection.FillTable(sql, dt, true);
            return dt;
        }
        #endregion

        #region User Interface

        /// <summary>
        /// Builds one root node per accepted name, with a flat list of children ordered by ID. Any
        /// exception stops the loop silently, but the cursor is still reset afterwards.
        /// </summary>
        private void buttonGetHierarchy_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                this.treeViewHierarchy.Nodes.Clear();
                this._Taxa = new SortedDictionary<int, SortedDictionary<int, string>>();
                SortedDictionary<int, string> SD = AcceptedIDs();

                foreach (KeyValuePair<int, string> kv in SD)
                {
                    this._Taxa.Add(kv.Key, getHierarchyAndSynonyms(kv.Key));
                }
                foreach (KeyValuePair<int, SortedDictionary<int, string>> kv in _Taxa)
                {
                    // SD is the same map as _AcceptedIDs and supplied the keys of _Taxa, so this
                    // lookup always finds its key.
                    TreeNode tn = new TreeNode(SD[kv.Key]);
                    this.treeViewHierarchy.Nodes.Add(tn);
                    foreach (KeyValuePair<int, string> k in kv.Value)
                    {
                        tn.Nodes.Add(k.Value);
                    }
                }
                this.treeViewHierarchy.ExpandAll();
            }
            catch (Exception ex) { }
            this.Cursor = Cursors.Default;
        }

        #endregion

        #endregion

        #region Connect to DTN

        /// <summary>
        /// Builds a connection from a fixed connection string and lets the user edit it in the
        /// connect dialog. The connection is then set on a TaxonName object created before the
        /// dialog opened.
        /// </summary>
        private void buttonConnectToDTN_Click(object sender, EventArgs e)
        {
            DiversityWorkbench.ServerConnection SC = new DiversityWorkbench.ServerConnection(
                "Data Source=tnt.taxonnames.example,5432;Initial Catalog=DiversityTaxonNames_Plants;User ID=TNT;Encrypt=true;TrustServerCertificate=false;Connection Timeout = 5;");
            DiversityWorkbench.TaxonName TN = new DiversityWorkbench.TaxonName(SC);
            DiversityWorkbench.Forms.FormConnectToDatabase f = new DiversityWorkbench.Forms.FormConnectToDatabase(SC);
            f.ShowDialog();
            TN.setServerConnection(SC);
        }

        #endregion
    }
}
