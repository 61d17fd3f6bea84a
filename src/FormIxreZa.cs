/*
 * The main editor window for plant finding records. The user picks a project, a taxon, and
 * optionally a TK sheet and a status, then runs Suchen, which fills listBoxTaxa with matching
 * findings. Selecting a finding calls FillFund, which loads one row per detail table into
 * dataSetFund, and the designer's bindings show those rows. The static Connection class holds the
 * shared state: the chosen project, the current IdentificationUnitID and the CollectionEventID
 * that the detail queries use. Any filter change goes through ResetFund, which clears old results
 * and re-enables the search. Writing a new identification or status calls Suchen(true), which
 * refreshes the list and reselects the same finding. The URI list from the last search is kept in
 * _TaxaURIs, and the map query in DtMap reads it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using DiversityWorkbench;
using System.Collections.Generic;

namespace IxreZa
{
    public partial class FormIxreZa : Form
    {
        /// <summary>
        /// Holds the name URIs searched last: the chosen taxon, plus its sub-taxa and synonyms when
        /// those boxes are ticked. Suchen sets it and DtMap reads it. The map buttons are enabled
        /// only after a search has returned a table, so DtMap does not run before Suchen has built
        /// this list.
        /// </summary>
        List<string> _TaxaURIs;
        /// <summary>
        /// The table from the latest DtMap call. It is rebuilt from scratch on each call.
        /// </summary>
        private DataTable _DtMap;

        /// <summary>
        /// The fixed text that starts the Notes of every identification written by NeueBestimmung.
        /// A user note, if given, is appended after "; ".
        /// </summary>
        readonly string BestimmungsNotes = "Bestimmung bearbeitet durch Arbeitskreis Pflanzenkartierung Expertenteam zur Vorbereitung der gedruckten Version der Ixreza, 2019";
        /// <summary>
        /// The fixed text that starts the Notes of every status row written by NeuerStatus.
        /// </summary>
        readonly string StatusNotes = "Status bearbeitet durch Arbeitskreis Pflanzenkartierung Expertenteam zur Vorbereitung der gedruckten Version der Ixreza, 2019";

        #region Construction
        
        /// <summary>
        /// InitializeComponent must run first, because initForm sets data sources and Enabled flags
        /// on the controls it creates.
        /// </summary>
        public FormIxreZa()
        {
            this.InitializeComponent();
            this.initForm();
        }

        /// <summary>
        /// Clicking the coloured label switches databases through Connection.ChangeDatabase. Only
        /// when that reports success is the form set up again and the label restyled.
        /// </summary>
        private void labelTest_Click(object sender, EventArgs e)
        {
            if (Connection.ChangeDatabase())
            {
                // The form is set up again because the project list, read-only flags and
                // role-based buttons all depend on the database that is now connected.
                this.initForm();
                // A database name ending in "Test" gets the red test styling, and its tooltip
                // offers the way back. Any other name gets the green styling and offers the test
                // database.
                if (Connection.Database().EndsWith("Test"))
                {
                    this.labelTest.Text = "Test-Datenbank";
                    this.labelTest.ForeColor = System.Drawing.Color.Red;
                    this.labelTest.BackColor = System.Drawing.Color.Pink;
                    this.toolTip.SetToolTip(this.labelTest, "Auf Produktiv-Datenbank wechseln");
                }
                else
                {
                    this.labelTest.Text = "IxreZa";
                    this.labelTest.ForeColor = System.Drawing.Color.DarkGreen;
                    this.labelTest.BackColor = System.Drawing.Color.LightGreen;
                    this.toolTip.SetToolTip(this.labelTest, "Auf Test-Datenbank wechseln");
                }
            }
        }


        /// <summary>
        /// Prepares the form for the current connection. With an empty connection string, the whole
        /// split container (search and details) stays disabled and nothing is loaded.
        /// </summary>
        private void initForm()
        {
            if (Connection.ConnectionString().Length == 0)
                this.splitContainerMain.Enabled = false;
            else
            {
                List<string> DirNames = new List<string>();
                // The module name is set before CopyWorkbenchDirectory, which is passed the
                // "Karten" folder name in DirNames.
                DiversityWorkbench.Settings.ModuleName = "IxreZa";

                DirNames.Add("Karten");

                DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.CopyWorkbenchDirectory(DirNames);

                this.setTitle();
                
                // The project combo shows the Project column and returns ProjectID.
                // comboBoxProject_SelectionChangeCommitted reads ProjectID back from the selected
                // DataRowView.
                this.comboBoxProject.DataSource = Connection.dtProjectList();
                this.comboBoxProject.DisplayMember = "Project";
                this.comboBoxProject.ValueMember = "ProjectID";

                // Both edit panels are disabled whenever the connection reports read-only access.
                // The same check runs again after a project change and after each selection in the
                // list.
                this.groupBoxNeueBestimmung.Enabled = !Connection.IsReadOnly();
                this.groupBoxNeuerStatus.Enabled = !Connection.IsReadOnly();

                #region User Functions

                // The maintenance button appears only for users whose database roles include
                // Administrator or db_owner.
                if (Connection.DatabaseRoles().Contains("Administrator") || Connection.DatabaseRoles().Contains("db_owner"))
                {
                    this.buttonWartung.Visible = true;
                }
                else
                {
                    this.buttonWartung.Visible = false;
                }
                #endregion

            }
        }

        private void setTitle()
        {
            // The title shows the database, user, project and application version from the current
            // connection state. It is rebuilt after a project change so that it names the new
            // project.
            this.Text = "IxreZa-Editor   DB: " + Connection.Database() + "   Benutzer: " + Connection.UserName() + "   Projekt: " + Connection.Project() + "   Version: " + Application.ProductVersion;
        }

        private void FormIxreZa_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On closing, the connection's login is stored only when it is non-empty and differs from
        /// the saved value. Settings are saved in every case.
        /// </summary>
        private void FormIxreZa_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Properties.Settings.Default.Login != Connection.Login()
                && Connection.Login().Length > 0)
                Properties.Settings.Default.Login = Connection.Login();
            Properties.Settings.Default.Save();
        }
        



        #endregion

        #region Buttons
        /// <summary>
        /// Opens the literature record for the loaded specimen. It acts only when
        /// CollectionSpecimenReference has a row and its ReferenceURI is not DBNull. Only the first
        /// row is used, which FillFund loads as the lowest ReferenceID.
        /// </summary>
        private void buttonSpecimenReference_Click(object sender, EventArgs e)
        {
            if (this.dataSetFund.CollectionSpecimenReference.Rows.Count > 0
                && !this.dataSetFund.CollectionSpecimenReference.Rows[0]["ReferenceURI"].Equals(System.DBNull.Value))
            {
                this.Cursor = Cursors.WaitCursor;
                // The reference connection is derived from the current connection string by
                // swapping the catalog name. Both the test catalog and the production catalog are
                // mapped to the same reference catalog, so this works from either database.
                DiversityWorkbench.Reference Ref = new Reference(new ServerConnection(Connection.ConnectionString().Replace("Initial Catalog=DiversityCollection_IxreZaTest;", "Initial Catalog=DiversityReferences_IxreZa;").Replace("Initial Catalog=DiversityCollection_IxreZa;", "Initial Catalog=DiversityReferences_IxreZa;")));
                string URI = this.dataSetFund.CollectionSpecimenReference.Rows[0]["ReferenceURI"].ToString();
                // The cursor is reset before the dialog opens, so the wait cursor does not stay on
                // during the modal dialog.
                this.Cursor = Cursors.Default;
                if (URI.Length > 0)
                {
                    FormRemoteQuery f = new FormRemoteQuery(URI, Ref);
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Each time the list opens, taxa matching the typed text are looked up (the tooltip allows
        /// % as a wildcard). When nothing matches, the previous data source is left as it is.
        /// </summary>
        private void comboBoxTaxon_DropDown(object sender, EventArgs e)
        {
            DataTable dt = Connection.Taxa(this.comboBoxTaxon.Text);
            if (dt.Rows.Count > 0)
            {
                this.comboBoxTaxon.DataSource = dt;
                this.comboBoxTaxon.DisplayMember = "TaxonName";
                this.comboBoxTaxon.ValueMember = "NameURI";
            }
        }

        private void comboBoxTK_DropDown(object sender, EventArgs e)
        {
            // The string "-1" means no project has been chosen, so there is no TK list to load.
            if (Connection.ProjectID() == "-1")
                System.Windows.Forms.MessageBox.Show("Bitte ein Projekt auswählen");
            else
            {
                // The TK list is loaded only while DataSource is null. A project change sets it
                // back to null, so the next drop-down reloads the list for the new project.
                if (this.comboBoxTK.DataSource == null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.comboBoxTK.DataSource = Connection.dtTkList();
                    this.comboBoxTK.DisplayMember = "TK";
                    this.comboBoxTK.ValueMember = "TK";
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void comboBoxTaxon_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.ResetFund();
        }

        private void comboBoxProject_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int ID;
            // The ProjectID is read from the DataRowView behind the selected item. Nothing changes
            // when it does not parse as an int.
            if (int.TryParse(((System.Data.DataRowView)this.comboBoxProject.SelectedItem)["ProjectID"].ToString(), out ID))
            {
                Connection.setProjectID(ID);
                this.groupBoxNeueBestimmung.Enabled = !Connection.IsReadOnly();
                this.groupBoxNeuerStatus.Enabled = !Connection.IsReadOnly();

                this.setTitle();
                // Clearing the TK data source forces comboBoxTK_DropDown to load the TK list for
                // the new project.
                this.comboBoxTK.DataSource = null;
                this.ResetFund();
            }
            
        }
                
        private void comboBoxTK_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.ResetFund();
        }

        private void checkBoxSynonyms_CheckedChanged(object sender, EventArgs e)
        {
            this.ResetFund();
        }

        private void checkBoxHierarchy_CheckedChanged(object sender, EventArgs e)
        {
            this.ResetFund();
        }

        private void comboBoxStatus_DropDown(object sender, EventArgs e)
        {
            // The status filter list is read from the database only once, on the first drop-down.
            if (this.comboBoxStatus.DataSource == null)
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                // The first NULL row gives an empty entry meaning no status filter. 'MISSING' is
                // turned into an IS NULL condition in DtMap; any other choice is compared by its
                // AnalysisResult.
                System.Data.SqlClient.SqlDataAdapter da = new SqlDataAdapter("SELECT NULL AS AnalysisResult, NULL AS DisplayText UNION SELECT  AnalysisResult, DisplayText FROM AnalysisResult WHERE(AnalysisID = 2) UNION SELECT NULL AS AnalysisResult, 'MISSING' AS DisplayText ORDER BY AnalysisResult", Connection.ConnectionString());
                da.Fill(dt);
                this.comboBoxStatus.DataSource = dt;
                this.comboBoxStatus.DisplayMember = "DisplayText";
                this.comboBoxStatus.ValueMember = "AnalysisResult";
            }
        }

        private void comboBoxStatus_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.ResetFund();
        }

        /// <summary>
        /// Called on every filter change. It drops all loaded details and the result list, so stale
        /// findings never sit beside new filter settings. Search is re-enabled only when both a
        /// project and a taxon are selected.
        /// </summary>
        private void ResetFund()
        {
            this.dataSetFund.Clear();
            this.listBoxTaxa.DataSource = null;
            this.groupBoxDetails.Text = "Fund";
            if (this.comboBoxProject.SelectedIndex > -1 &&
                    this.comboBoxTaxon.SelectedIndex > -1)
                this.buttonSuche.Enabled = true;
            else
                this.buttonSuche.Enabled = false;
            this.labelResult.Text = "";
        }

        /// <summary>
        /// The search needs a taxon chosen from the list; text that was only typed leaves
        /// SelectedItem null.
        /// </summary>
        private void buttonSuche_Click(object sender, EventArgs e)
        {
            if (this.comboBoxTaxon.SelectedItem == null)
                System.Windows.Forms.MessageBox.Show("Bitte ein Taxon aus der Liste wählen");
            else
            {
                Suchen();
            }
        }
        
        /// <summary>
        /// Runs the search for the current filters. With FundAnzeigen set, it first remembers the
        /// finding that was shown, so it can select that finding again after the refresh.
        /// </summary>
        private void Suchen(bool FundAnzeigen = false)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                int IdentificationUnitID = -1;
                if (FundAnzeigen)
                {
                    // The ID is read before dataSetFund is cleared and the list is rebound; the
                    // old selection is gone after that.
                    int.TryParse(((DataRowView)this.listBoxTaxa.SelectedItem)["IdentificationUnitID"].ToString(), out IdentificationUnitID);
                }

                this.dataSetFund.Clear();
                this.groupBoxDetails.Text = "Fund";
                System.Data.DataRowView dr = (DataRowView)this.comboBoxTaxon.SelectedItem;
                // The old list position is kept as a fallback for when the remembered finding is
                // no longer in the new result.
                int Index = this.listBoxTaxa.SelectedIndex;
                this._TaxaURIs = new List<string>();
                // The search starts from column 1 of the selected taxon row. Sub-taxa and synonyms
                // are added below, and every list avoids duplicates.
                this._TaxaURIs.Add(dr[1].ToString());
                if (this.checkBoxHierarchy.Checked)
                {
                    Dictionary<string, string> SubTaxa = Taxon.SubTaxa(dr[1].ToString());
                    foreach (KeyValuePair<string, string> kv in SubTaxa)
                    {
                        if (!this._TaxaURIs.Contains(kv.Key))
                            this._TaxaURIs.Add(kv.Key);
                    }
                }
                // Synonyms are collected for every URI gathered so far, sub-taxa included.
                // Example: taxon A with sub-taxon B, where B has synonym C, gives A, B, C.
                // Synonyms are gathered in a separate list first, because _TaxaURIs cannot be
                // changed while it is being enumerated.
                if (this.checkBoxSynonyms.Checked)
                {
                    List<string> SynURIs = new List<string>();
                    foreach (string S in this._TaxaURIs)
                    {
                        Dictionary<string, string> Synonyms = Taxon.Synonyms(S);
                        foreach (KeyValuePair<string, string> kv in Synonyms)
                        {
                            if (!SynURIs.Contains(kv.Key))
                                SynURIs.Add(kv.Key);
                        }
                    }
                    foreach (string S in SynURIs)
                    {
                        if (!this._TaxaURIs.Contains(S))
                            this._TaxaURIs.Add(S);
                    }
                }
                // The TK and status filters are passed as the combo texts. An empty text is how no
                // filter is expressed.
                System.Data.DataTable dt = Connection.Funde(this._TaxaURIs, this.comboBoxTK.Text, this.comboBoxStatus.Text);
                if (dt != null && dt.Columns.Count > 0)
                {
                    this.listBoxTaxa.DataSource = dt;
                    this.listBoxTaxa.DisplayMember = "DisplayText";
                    this.listBoxTaxa.ValueMember = "IdentificationUnitID";
                    // The German plural is formed by appending "e" for any count other than one: 1
                    // gives "1 Fund", while 0 or 7 give "0 Funde" or "7 Funde".
                    this.labelResult.Text = dt.Rows.Count.ToString() + " Fund";
                    if (dt.Rows.Count != 1)
                        this.labelResult.Text += "e";
                    this.buttonSpreadsheetMap.Enabled = true;
                    this.buttonMapColor.Enabled = true;
                }
                else
                { 
                    this.buttonSpreadsheetMap.Enabled = false;
                    this.buttonMapColor.Enabled = false;
                }

                // Search stays disabled until ResetFund runs after the next filter change, so an
                // unchanged query cannot be repeated.
                this.buttonSuche.Enabled = false;

                bool FundGefunden = false;
                if (FundAnzeigen)
                {
                    // Clearing the selection first means the assignment below changes the index
                    // and raises SelectedIndexChanged, which loads the details of the reselected
                    // finding.
                    this.listBoxTaxa.SelectedIndex = -1;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // IDs are compared as strings. If no row matches, the earlier list
                        // position is restored instead.
                        if (dt.Rows[i]["IdentificationUnitID"].ToString() == IdentificationUnitID.ToString())
                        {
                            this.listBoxTaxa.SelectedIndex = i;
                            FundGefunden = true;
                            break;
                        }
                    }
                    if (!FundGefunden)
                        this.listBoxTaxa.SelectedIndex = Index;
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;

        }
        
        /// <summary>
        /// Loads the detail tables for the finding whose IDs were set in Connection by setUnitID.
        /// Each query uses TOP 1 and so yields at most one row, except the collector query.
        /// </summary>
        private void FillFund()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // VON and BIS are built as year/month/day, with "-" for any missing part. A start with
            // only a year Y recorded shows as "Y/-/-".
            Connection.FillTable("SELECT TOP 1 CollectionEventID, LocalityDescription, HabitatDescription, CASE WHEN CollectionYear IS NULL THEN '-' ELSE CAST(CollectionYear AS varchar) END + '/' + CASE WHEN CollectionMonth IS NULL THEN '-' ELSE CAST(CollectionMonth AS varchar) END + '/' + CASE WHEN CollectionDay IS NULL THEN '-' ELSE CAST(CollectionDay AS varchar) END AS VON, CASE WHEN CollectionEndYear IS NULL THEN '-' ELSE CAST(CollectionEndYear AS varchar) END + '/' + CASE WHEN CollectionEndMonth IS NULL THEN '-' ELSE CAST(CollectionEndMonth AS varchar) END + '/' + CASE WHEN CollectionEndDay IS NULL THEN '-' ELSE CAST(CollectionEndDay AS varchar) END AS BIS, CollectorsEventNumber FROM CollectionEvent WHERE CollectionEventID = " + Connection.CollectionEventID(), this.dataSetFund.CollectionEvent, false);
            // Only the localisation with LocalisationSystemID 3 is loaded. It supplies the
            // location accuracy shown in the details.
            Connection.FillTable("SELECT TOP 1 CollectionEventID, LocalisationSystemID, Location1, Location2, LocationAccuracy FROM CollectionEventLocalisation WHERE LocalisationSystemID = 3 AND CollectionEventID = " + Connection.CollectionEventID(), this.dataSetFund.CollectionEventLocalisation, false);
            Connection.FillTable("SELECT TOP 1 C.CollectionName, U.CollectionSpecimenID, U.IdentificationUnitID, U.SpecimenPartID FROM CollectionSpecimenPart AS P INNER JOIN IdentificationUnitInPart AS U ON P.CollectionSpecimenID = U.CollectionSpecimenID AND P.SpecimenPartID = U.SpecimenPartID INNER JOIN Collection AS C ON P.CollectionID = C.CollectionID WHERE U.IdentificationUnitID = " + Connection.IdentificationUnitID(), this.dataSetFund.Collection, false);
            // The highest AnalysisNumber for AnalysisID 2 is the current status and feeds the
            // "Aktueller Status" box and its notes.
            Connection.FillTable("SELECT TOP 1  CollectionSpecimenID, IdentificationUnitID, AnalysisID, AnalysisNumber, AnalysisResult, Notes  FROM IdentificationUnitAnalysis  WHERE(AnalysisID = 2) AND IdentificationUnitID = " + Connection.IdentificationUnitID() + " ORDER BY AnalysisNumber DESC", this.dataSetFund.IdentificationUnitAnalysis, false);
            // The same query sorted ascending gives the first status recorded, shown as "Erster
            // Status".
            Connection.FillTable("SELECT TOP 1  CollectionSpecimenID, IdentificationUnitID, AnalysisID, AnalysisNumber, AnalysisResult  FROM IdentificationUnitAnalysis  WHERE(AnalysisID = 2) AND IdentificationUnitID = " + Connection.IdentificationUnitID() + " ORDER BY AnalysisNumber", this.dataSetFund.IdentificationUnitAnalysis1, false);
            // Ascending IdentificationSequence returns the first identification.
            Connection.FillTable("SELECT TOP 1 CollectionSpecimenID, IdentificationUnitID, IdentificationSequence, TaxonomicName, ResponsibleName  FROM Identification AS I  WHERE IdentificationUnitID = " + Connection.IdentificationUnitID() + " ORDER BY IdentificationSequence", this.dataSetFund.Identification, false);
            // The last identification is the highest sequence whose name equals the unit's
            // LastIdentificationCache. LinkToBIB is the NameURI with its prefix replaced, and the
            // link label shows and opens this value.
            Connection.FillTable("SELECT TOP 1 I.TaxonomicName AS Taxon, I.CollectionSpecimenID, I.IdentificationUnitID, I.IdentificationSequence, U.Notes, I.Notes AS IdentificationNotes, ResponsibleName  ,replace(I.[NameURI], 'http://tnt.diversityworkbench.de/TaxonNames_Plants/', 'http://daten.ixreza.de/de/info_pflanzen.php?taxnr=') AS LinkToBIB  FROM Identification AS I INNER JOIN  IdentificationUnit AS U ON I.CollectionSpecimenID = U.CollectionSpecimenID AND I.IdentificationUnitID = U.IdentificationUnitID AND I.TaxonomicName = U.LastIdentificationCache  WHERE I.IdentificationUnitID = " + Connection.IdentificationUnitID() + " ORDER BY IdentificationSequence DESC", this.dataSetFund.LastIdentification, false);
            Connection.FillTable("SELECT TOP 1 S.ReferenceTitle, E.ExternalDatasourceName, S.CollectionSpecimenID, S.CollectionEventID FROM CollectionSpecimen AS S INNER JOIN IdentificationUnit AS U ON S.CollectionSpecimenID = U.CollectionSpecimenID LEFT OUTER JOIN CollectionExternalDatasource AS E ON S.ExternalDatasourceID = E.ExternalDatasourceID WHERE U.IdentificationUnitID = " + Connection.IdentificationUnitID(), this.dataSetFund.CollectionSpecimen, false);
            // TOP 1 is commented out here, so every collector of the specimen is loaded in
            // CollectorsSequence order for listBoxFinder.
            Connection.FillTable("SELECT /*TOP 1*/ CollectionAgent.CollectionSpecimenID, CollectionAgent.CollectorsName, CollectionAgent.CollectorsSequence  FROM CollectionAgent INNER JOIN  IdentificationUnit AS U ON CollectionAgent.CollectionSpecimenID = U.CollectionSpecimenID  WHERE U.IdentificationUnitID =  " + Connection.IdentificationUnitID() + " ORDER BY CollectionAgent.CollectorsSequence", this.dataSetFund.CollectionAgent, false);
            Connection.FillTable("SELECT TOP 1 CollectionSpecimenReference.CollectionSpecimenID, CollectionSpecimenReference.ReferenceID, CollectionSpecimenReference.ReferenceTitle, CollectionSpecimenReference.ReferenceURI  FROM CollectionSpecimenReference INNER JOIN  IdentificationUnit AS U ON CollectionSpecimenReference.CollectionSpecimenID = U.CollectionSpecimenID  WHERE U.IdentificationUnitID =  " + Connection.IdentificationUnitID() + " ORDER BY CollectionSpecimenReference.ReferenceID", this.dataSetFund.CollectionSpecimenReference, false);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        
        /// <summary>
        /// Loads the details of the selected finding.
        /// </summary>
        private void listBoxTaxa_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listBoxTaxa.SelectedItem != null)
            {
                System.Data.DataRowView dr = (DataRowView)this.listBoxTaxa.SelectedItem;
                int ID = -1;
                if (int.TryParse(dr["IdentificationUnitID"].ToString(), out ID))
                {
                    // The details are reloaded when a different unit is selected. They are also
                    // reloaded when the CollectionSpecimen table is empty, which happens after
                    // Suchen clears the dataset and the same unit is selected again.
                    if (ID.ToString() != Connection.IdentificationUnitID() || this.dataSetFund.CollectionSpecimen.Rows.Count == 0)
                    {
                        Connection.setUnitID(ID);
                        this.FillFund();
                        // The group box title shows the finding's display text with each "|"
                        // replaced by two spaces.
                        this.groupBoxDetails.Text = dr["DisplayText"].ToString().Replace("|", "  ");
                    }
                }

                this.groupBoxNeueBestimmung.Enabled = !Connection.IsReadOnly();
                this.groupBoxNeuerStatus.Enabled = !Connection.IsReadOnly();

            }

        }

        #endregion

        /// <summary>
        /// Unlike the search combo, this one always takes the fresh lookup result, even when it is
        /// empty.
        /// </summary>
        private void comboBoxNewIdent_DropDown(object sender, EventArgs e)
        {
            this.comboBoxNewIdent.DataSource = Connection.Taxa(this.comboBoxNewIdent.Text);
            this.comboBoxNewIdent.DisplayMember = "TaxonName";
            this.comboBoxNewIdent.ValueMember = "NameURI";
        }

        private void buttonNewIdent_Click(object sender, EventArgs e)
        {
            if (this.comboBoxNewIdent.SelectedItem == null)
                System.Windows.Forms.MessageBox.Show("Bitte ein Taxon aus der Liste wählen");
            else
            {
                // Writes for the unit currently held in Connection, which is the finding loaded in
                // the details. It then searches again and reselects that finding.
                NeueBestimmung(Connection.IdentificationUnitID());
                Suchen(true);
            }
        }

        private void buttonNewIdentForAll_Click(object sender, EventArgs e)
        {
            if (this.comboBoxNewIdent.SelectedItem == null)
                System.Windows.Forms.MessageBox.Show("Bitte ein Taxon aus der Liste wählen");
            else if (this.listBoxTaxa.DataSource == null || (this.listBoxTaxa.DataSource != null && ((DataTable)this.listBoxTaxa.DataSource).Rows.Count == 0))
                System.Windows.Forms.MessageBox.Show("Keine Funde ausgewählt");
            else
            {
                // One identification is written for each selected finding, and the list is
                // refreshed once afterwards. The check above only tests that the list has rows;
                // with no selection, nothing is written before the refresh.
                foreach (System.Data.DataRowView dr in this.listBoxTaxa.SelectedItems)
                {
                    NeueBestimmung(dr["IdentificationUnitID"].ToString());
                }
                Suchen(true);
            }
        }

        /// <summary>
        /// Appends an identification to the unit as the next IdentificationSequence. Example:
        /// existing sequences 1 and 2 give 3. The specimen ID is looked up from the unit.
        /// </summary>
        private void NeueBestimmung(string UnitID)
        {
            DataRowView dr = (DataRowView)this.comboBoxNewIdent.SelectedItem;
            // Single quotes are doubled in every text put into the SQL literals, so a name such as
            // O'Neill becomes O''Neill.
            string Taxon = dr["TaxonName"].ToString().Replace("'", "''");
            string TaxonURI = dr["NameURI"].ToString().Replace("'", "''");
            string Anmerkung = this.BestimmungsNotes;
            if (this.textBoxNewIdentNotes.Text.Length > 0)
                Anmerkung += "; " + this.textBoxNewIdentNotes.Text.Replace("'", "''");
            // The date columns are filled from GETDATE() on the server. The category is fixed to
            // 'expert assignment', and the responsible name is the connected user.
            string SQL = "DECLARE @UnitID int; set @UnitID =" + UnitID + "; DECLARE @ID int; set @ID = (select TOP 1 CollectionSpecimenID from IdentificationUnit U where IdentificationUnitID = @UnitID); DECLARE @Sequence smallint; set @Sequence = (select TOP 1 IdentificationSequence + 1 from Identification U where IdentificationUnitID = @UnitID order by IdentificationSequence desc); INSERT INTO Identification (CollectionSpecimenID, IdentificationUnitID, IdentificationSequence, IdentificationDate, IdentificationDay, IdentificationMonth, IdentificationYear, TaxonomicName, NameURI, IdentificationCategory, Notes, ResponsibleName) VALUES(@ID, @UnitID, @Sequence, GETDATE(), DAY(GETDATE()), MONTH(GETDATE()), YEAR(GETDATE()), '" + Taxon + "', '" + TaxonURI + "', 'expert assignment', '" + Anmerkung + "', '" + Connection.UserName().Replace("'", "''") + "') ";
            Connection.ExecuteSQL(SQL);
        }

        private void comboBoxStatusNeu_DropDown(object sender, EventArgs e)
        {
            // Only the listed result codes can be chosen as a new status. The list is read once
            // and kept for the rest of the session.
            if (this.comboBoxStatusNeu.DataSource == null)
            {
                string SQL = "SELECT  AnalysisResult, DisplayText FROM AnalysisResult WHERE(AnalysisID = 2) AND AnalysisResult IN('-', '+', '2', '3', '4', '5', '6', '7', '8', '9', '99', 'D', 'E', 'I', 'K', 'U', 'Z') ORDER BY AnalysisResult";
                System.Data.DataTable dt = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter da = new SqlDataAdapter(SQL, Connection.ConnectionString());
                da.Fill(dt);
                this.comboBoxStatusNeu.DataSource = dt;
                this.comboBoxStatusNeu.DisplayMember = "DisplayText";
                this.comboBoxStatusNeu.ValueMember = "AnalysisResult";
            }
        }

        private void buttonStatusNeu_Click(object sender, EventArgs e)
        {
            if (this.comboBoxStatusNeu.SelectedItem == null)
                System.Windows.Forms.MessageBox.Show("Bitte einen Status aus der Liste auswählen");
            else
            {
                // Like the identification button, this writes for the unit loaded in the details
                // and then reselects it through Suchen(true).
                NeuerStatus(Connection.IdentificationUnitID());
                Suchen(true);
            }
        }

        private void buttonStatusNeuAlle_Click(object sender, EventArgs e)
        {
            if (this.comboBoxStatusNeu.SelectedItem == null)
                System.Windows.Forms.MessageBox.Show("Bitte einen Status aus der Liste auswählen");
            else if (this.listBoxTaxa.DataSource == null || (this.listBoxTaxa.DataSource != null && ((DataTable)this.listBoxTaxa.DataSource).Rows.Count == 0))
                System.Windows.Forms.MessageBox.Show("Keine Funde ausgewählt");
            else
            {
                // One status row is written for each selected finding, followed by a single
                // refresh.
                foreach (System.Data.DataRowView dr in this.listBoxTaxa.SelectedItems)
                {
                    NeuerStatus(dr["IdentificationUnitID"].ToString());
                }
                Suchen(true);
            }
        }

        /// <summary>
        /// Adds one status row (AnalysisID 2) to the given unit with the AnalysisResult chosen in
        /// comboBoxStatusNeu. The notes begin with StatusNotes, and any user note is appended
        /// after "; ".
        /// </summary>
        private void NeuerStatus(string UnitID)
        {
            // The new AnalysisNumber is one character past the first character of the highest
            // existing number. Highest "3" gives "4". Highest "9" gives "A". With no status yet,
            // @Nr becomes "1" and is then stepped to "2".
            string Anmerkung = this.StatusNotes;
            if (this.textBoxStatusNeuNotes.Text.Length > 0)
                Anmerkung += "; " + this.textBoxStatusNeuNotes.Text.Replace("'", "''");
            // The status value comes from SelectedValue, which is the AnalysisResult code, not the
            // display text. The notes are sent as a Unicode literal.
            string SQL = "DECLARE @UnitID int; set @UnitID = " + UnitID + "; DECLARE @ID int; set @ID = (select TOP 1 CollectionSpecimenID from IdentificationUnit U where IdentificationUnitID = @UnitID); DECLARE @Nr varchar(10); set @Nr = (select TOP 1 SUBSTRING(AnalysisNumber, 1, 1) from IdentificationUnitAnalysis where IdentificationUnitID = @UnitID and AnalysisID = 2 order by AnalysisNumber desc);  if (@Nr is null) begin set @Nr = '1'; end; if (@Nr = '9') begin set @Nr = 'A'; end else begin set @Nr = char(ascii(@Nr) + 1); end ; INSERT INTO IdentificationUnitAnalysis (CollectionSpecimenID, IdentificationUnitID, AnalysisID, AnalysisNumber, AnalysisResult, ResponsibleName, AnalysisDate, Notes) VALUES(@ID, @UnitID, 2, @Nr, N'" + this.comboBoxStatusNeu.SelectedValue.ToString().Replace("'", "''") + "', '" + Connection.UserName().Replace("'", "''") + "', GETDATE(), N'" + Anmerkung + "') ";
            Connection.ExecuteSQL(SQL);
        }
        
    

        private void linkLabelLinkToBiB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The label text holds the link from FillFund. Any failure to start it is ignored,
                // so a click without a valid link does nothing.
                System.Diagnostics.Process.Start(this.linkLabelLinkToBiB.Text);
            }
            catch (Exception)
            {
            }
        }

        private void buttonInfo_Click(object sender, EventArgs e)
        {
            FormAbout f = new FormAbout();
            f.ShowDialog();
        }

        private void buttonSippen_Click(object sender, EventArgs e)
        {
            Export.FormExport f = new Export.FormExport();
            f.ShowDialog();
        }

        private void buttonExportTaxa_Click(object sender, EventArgs e)
        {
            Export.FormExportAnalogListe f = new Export.FormExportAnalogListe();
            f.ShowDialog();
        }

        private void buttonWartung_Click(object sender, EventArgs e)
        {
            Wartung.FormWartung f = new Wartung.FormWartung();
            f.ShowDialog();
        }

        /// <summary>
        /// Builds the table for the map: one row per finding of the searched taxa in the current
        /// project, with its TK sheet, quadrant, year, first collector, last identification and
        /// current status. The TK and status filters are applied the same way as in the search.
        /// </summary>
        private DataTable DtMap()
        {
            this._DtMap = new DataTable();
            string TaxonURIs = "";
            // Each URI is quoted with its single quotes doubled and joined with ", ". Example: A
            // and B'C give 'A', 'B''C'.
            foreach (string T in this._TaxaURIs)
            {
                if (TaxonURIs.Length > 0)
                    TaxonURIs += ", ";
                TaxonURIs += "'" + T.Replace("'", "''") + "'";
            }
            // AverageYear uses the start year when the end is missing, and the end year when the
            // start is missing. With both present it takes their integer mean, so Y and Y+1 give
            // Y. TK25_Quad is NULL for an empty Location2; otherwise it is Location1, "/" and the
            // first character of Location2, so 1234 and 23 give 1234/2.
            string SQL = "SELECT  DISTINCT cast("
                + "cast(case when [A1_E].[CollectionEndYear] is null then [A1_E].[CollectionYear] else "
                + "case when [A1_E].[CollectionYear] is null then [A1_E].[CollectionEndYear] else "
                + "([A1_E].[CollectionYear] + [A1_E].[CollectionEndYear] )/2 end end as int) as varchar(4)) "
                + " AS [AverageYear], A2_EL.Location1 AS[TK25], A2_EL.Location2 AS[Quad]"
                + ", case when len([A2_EL].[Location2]) = 0 then NULL else [A2_EL].Location1 + '/' + substring([A2_EL].[Location2], 1, 1) end "
                + "AS [TK25_Quad]"
                + ", C0_S.CollectionSpecimenID AS [SpecimenID], C2_E.ExternalDatasourceName AS [Projekt], D1_A.CollectorsName AS [Kartierer]"
                + ", E0_U.Notes AS [Bemerkung]"
                + ", E1_IL.TaxonomicName AS [letzte_Bestimmung], E1_IL.NameURI, "
                + " E2_UA.AnalysisResult AS [letzter_Status] "
                + "FROM[CollectionEvent] AS A1_E INNER JOIN[CollectionEventLocalisation] AS A2_EL  ON A2_EL.CollectionEventID = A1_E.CollectionEventID AND A2_EL.LocalisationSystemID = '3'  INNER JOIN[CollectionSpecimen] AS C0_S  ON C0_S.CollectionEventID = A1_E.CollectionEventID INNER JOIN[CollectionProject] AS C1_P  ON C1_P.CollectionSpecimenID = C0_S.CollectionSpecimenID LEFT OUTER JOIN[CollectionExternalDatasource] AS C2_E ON C2_E.ExternalDatasourceID = C0_S.ExternalDatasourceID LEFT OUTER JOIN[CollectionAgent] AS D1_A  ON D1_A.CollectionSpecimenID = C0_S.CollectionSpecimenID "
                + "AND  exists (select * from [CollectionAgent] F where D1_A.CollectionSpecimenID = F.CollectionSpecimenID and F.CollectorsSequence <= D1_A.CollectorsSequence group by F.CollectionSpecimenID having D1_A.CollectorsSequence = min(f.CollectorsSequence) and D1_A.CollectorsName = min(f.CollectorsName)) "
                + "INNER JOIN[IdentificationUnit] AS E0_U  ON E0_U.CollectionSpecimenID = C0_S.CollectionSpecimenID LEFT OUTER JOIN [Identification] AS E1_IL  ON E1_IL.CollectionSpecimenID = E0_U.CollectionSpecimenID AND E1_IL.IdentificationUnitID = E0_U.IdentificationUnitID AND exists (select * from [dbo].[Identification] L where E1_IL.CollectionSpecimenID = L.CollectionSpecimenID and E1_IL.IdentificationUnitID = L.IdentificationUnitID group by L.CollectionSpecimenID, L.IdentificationUnitID having E1_IL.IdentificationSequence = max(L.IdentificationSequence)) "
                + "LEFT OUTER JOIN[IdentificationUnitAnalysis] AS E2_UA  ON E2_UA.CollectionSpecimenID = E0_U.CollectionSpecimenID AND E2_UA.IdentificationUnitID = E0_U.IdentificationUnitID AND  exists(select* from[dbo].[IdentificationUnitAnalysis] L where E2_UA.CollectionSpecimenID = L.CollectionSpecimenID and E2_UA.IdentificationUnitID = L.IdentificationUnitID and E2_UA.AnalysisID = L.AnalysisID group by L.CollectionSpecimenID, L.IdentificationUnitID, L.AnalysisID having E2_UA.AnalysisNumber = max(L.AnalysisNumber))  AND E2_UA.AnalysisID = '2' "
                + "WHERE C1_P.ProjectID = " + Connection.ProjectID().ToString() + " AND E1_IL.[NameURI] IN (" + TaxonURIs + ") ";
            // An empty TK text adds no sheet filter.
            if (this.comboBoxTK.Text != null && this.comboBoxTK.Text.Length > 0)
                SQL += " AND A2_EL.Location1 = '" + this.comboBoxTK.Text.Replace("'", "''") + "' ";
            if (this.comboBoxStatus.Text != null && this.comboBoxStatus.Text.Length > 0)
            {
                // The status filter is matched by display text only for "MISSING". Every other
                // choice is compared by its AnalysisResult value.
                if (this.comboBoxStatus.Text == "MISSING")
                    SQL += " AND E2_UA.AnalysisResult IS NULL ";
                else
                    SQL += " AND E2_UA.AnalysisResult = '" + this.comboBoxStatus.SelectedValue.ToString().Replace("'", "''") + "' ";
            }
            // Rows are ordered by SpecimenID.
            SQL += "ORDER BY [SpecimenID]";
            Connection.FillTableWithDefaultConnection(SQL, 0, this._DtMap);
            return this._DtMap;
        }

        private void buttonSpreadsheetMap_Click(object sender, EventArgs e)
        {
            try
            {
                // These four integers go unchanged into GeoObjectsFiltered, together with the
                // sheet that holds DtMap's table.
                int ColumnsValueList = -1;
                int ColumnStart = 3;
                int ColumnEnd = 10;
                int ColumnLong = 0;



                Karte m = new Karte();

                m.Sheet().SetDT(DtMap());

                // Maps DtMap's column names to the labels passed to the map, with their spacing
                // kept as written.
                System.Collections.Generic.Dictionary<string, string> dicColumnNames = new System.Collections.Generic.Dictionary<string, string>();
                dicColumnNames.Add("letzte_Bestimmung",                                     "Letzte Bestimmung des Taxon       " );
                dicColumnNames.Add("letzter_Status",    "Status"   );
                dicColumnNames.Add("AverageYear",       "Jahr"     );
                dicColumnNames.Add("Kartierer",         "Kartierer      ");
                dicColumnNames.Add("Projekt",           "Projekt                    ");
                dicColumnNames.Add("Bemerkung",         "Bemerkung                             ");
                System.Collections.Generic.List<WpfSamplingPlotPage.GeoObject> O = m.Map().GeoObjectsFiltered(
                    ColumnsValueList, ColumnStart, ColumnEnd, ColumnLong, m.Sheet(), true, DiversityWorkbench.Spreadsheet.Map.MapType.Topographic, dicColumnNames);
                // An empty object list ends the handler with a message, and no map window is
                // opened.
                if (O.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("No objects for display in a map are defined so far");
                    return;
                }
                // If colours or symbols have not been configured, the user is asked. Answering Yes
                // ends the handler without a map, while No goes on to show the map anyway.
                if (m.Sheet().GeographyColorColumn.Length == 0 || m.Sheet().GeographyColorTableAlias.Length == 0)
                {
                    if (System.Windows.Forms.MessageBox.Show("No colors have been defined so far. Do you want to define colors for the symbols?"
                        , "Missing colors", System.Windows.Forms.MessageBoxButtons.YesNo)
                        == System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }
                }
                if (m.Sheet().GeographySymbolColumn.Length == 0 || m.Sheet().GeographySymbolTableAlias.Length == 0)
                {
                    if (System.Windows.Forms.MessageBox.Show("No symbols have been defined so far. Do you want to define symbols shown in the map?"
                        , "Missing symbols", System.Windows.Forms.MessageBoxButtons.YesNo)
                        == System.Windows.Forms.DialogResult.Yes)
                        return;
                }

                // The map window opens modeless and appears in the taskbar, so it can stay open
                // beside the editor.
                DiversityWorkbench.FormGeography F = new DiversityWorkbench.FormGeography(O, m.Sheet().GeographyMap);
                F.ShowFrame(false);
                F.ShowInTaskbar = true;
                F.Show();

            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        /// <summary>
        /// Opens the symbol and colour settings dialog for the sheet of a new Karte instance.
        /// Errors are written to the log file, not shown.
        /// </summary>
        private void buttonMapColor_Click(object sender, EventArgs e)
        {
            try
            {
                Karte m = new Karte();
                DiversityWorkbench.Spreadsheet.FormMapSymbols f = new DiversityWorkbench.Spreadsheet.FormMapSymbols(m.Sheet(), m.Setting(), true);
                f.ShowDialog();
                f.Dispose();
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            }
        }

        /// <summary>
        /// Shows a modeless legend, with the sorted map symbols under "Status" and the map colours
        /// under "Jahr".
        /// </summary>
        private void buttonMapLegende_Click(object sender, EventArgs e)
        {
            Karte m = new Karte();
            m.SortMapSymbols();
            DiversityWorkbench.Spreadsheet.FormMapLegend f = new DiversityWorkbench.Spreadsheet.FormMapLegend("Status", m.Sheet().MapSymbols(), "Jahr", m.Sheet().MapColors());
            f.Show();
        }

        /// <summary>
        /// Refreshes the correction taxon list from the typed text each time it opens, just like
        /// comboBoxNewIdent.
        /// </summary>
        private void comboBoxFalscheBestimmungKorrigierenBestimmung_DropDown(object sender, EventArgs e)
        {
            this.comboBoxFalscheBestimmungKorrigierenBestimmung.DataSource = Connection.Taxa(this.comboBoxFalscheBestimmungKorrigierenBestimmung.Text);
            this.comboBoxFalscheBestimmungKorrigierenBestimmung.DisplayMember = "TaxonName";
            this.comboBoxFalscheBestimmungKorrigierenBestimmung.ValueMember = "NameURI";
        }

        private void comboBoxFalscheBestimmungKorrigierenStatus_DropDown(object sender, EventArgs e)
        {
            // Uses the same fixed list of status codes as comboBoxStatusNeu, read once on the
            // first drop-down.
            if (this.comboBoxFalscheBestimmungKorrigierenStatus.DataSource == null)
            {
                string SQL = "SELECT  AnalysisResult, DisplayText FROM AnalysisResult WHERE(AnalysisID = 2) AND AnalysisResult IN('-', '+', '2', '3', '4', '5', '6', '7', '8', '9', '99', 'D', 'E', 'I', 'K', 'U', 'Z') ORDER BY AnalysisResult";
                System.Data.DataTable dt = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter da = new SqlDataAdapter(SQL, Connection.ConnectionString());
                da.Fill(dt);
                this.comboBoxFalscheBestimmungKorrigierenStatus.DataSource = dt;
                this.comboBoxFalscheBestimmungKorrigierenStatus.DisplayMember = "DisplayText";
                this.comboBoxFalscheBestimmungKorrigierenStatus.ValueMember = "AnalysisResult";
            }
        }

        private void buttonFalscheBestimmungKorrigierenEintragen_Click(object sender, EventArgs e)
        {
            if (this.comboBoxFalscheBestimmungKorrigierenBestimmung.SelectedItem == null)
                System.Windows.Forms.MessageBox.Show("Bitte ein Taxon aus der Liste wählen");
            else if (this.comboBoxFalscheBestimmungKorrigierenStatus.SelectedItem == null)
                System.Windows.Forms.MessageBox.Show("Bitte einen Status aus der Liste auswählen");
            else
            {
                // The list is searched again only when the correction reports success.
                if (FalscheBestimmungKorrigieren(Connection.IdentificationUnitID()))
                    Suchen(true);
            }
        }

        private void buttonFalscheBestimmungKorrigierenFuerAusgewaehlte_Click(object sender, EventArgs e)
        {
            if (this.comboBoxFalscheBestimmungKorrigierenBestimmung.SelectedItem == null)
                System.Windows.Forms.MessageBox.Show("Bitte ein Taxon aus der Liste wählen");
            else if (this.comboBoxFalscheBestimmungKorrigierenStatus.SelectedItem == null)
                System.Windows.Forms.MessageBox.Show("Bitte einen Status aus der Liste auswählen");
            else if (this.listBoxTaxa.DataSource == null || (this.listBoxTaxa.DataSource != null && ((DataTable)this.listBoxTaxa.DataSource).Rows.Count == 0))
                System.Windows.Forms.MessageBox.Show("Keine Funde ausgewählt");
            else
            {
                // OK turns false if any correction fails, and then the refresh is skipped. The
                // loop still runs for every selected finding.
                bool OK = true;
                foreach (System.Data.DataRowView dr in this.listBoxTaxa.SelectedItems)
                {
                    if (!FalscheBestimmungKorrigieren(dr["IdentificationUnitID"].ToString()))
                        OK = false;
                }
                if (OK)
                    Suchen(true);
            }
        }

        private bool FalscheBestimmungKorrigieren(string UnitID)
        {
            System.Windows.Forms.MessageBox.Show("available in upcoming version");
            return false;
        }

       
    }
}
