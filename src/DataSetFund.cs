/*
 * Defines a DataSet of ten tables, one per group of detail boxes, each built in the constructor
 * with only string columns and exposed through a read-only property. Alongside it sit empty table
 * adapter components that carry just the designer's ClearBeforeFill flag and hold no connection or
 * query of their own.
 */
using System.Data;

namespace IxreZa
{
    /// <summary>
    /// The details of one find, as the main window binds them: one table for each group of
    /// detail boxes, with the columns that FillFund's queries select.
    /// </summary>
    public class DataSetFund : DataSet
    {
        #region Construction

        /// <summary>
        /// Every table property is assigned here, so all ten are non-null as soon as the DataSet
        /// exists.
        /// </summary>
        public DataSetFund()
        {
            this.DataSetName = "DataSetFund";
            // IDs and the VON/BIS values are string columns too, so sorting a view on them
            // compares text: "10" sorts before "9".
            this.CollectionEvent = this.AddTable("CollectionEvent", "CollectionEventID", "LocalityDescription", "HabitatDescription", "VON", "BIS", "CollectorsEventNumber");
            this.CollectionEventLocalisation = this.AddTable("CollectionEventLocalisation", "CollectionEventID", "LocalisationSystemID", "Location1", "Location2", "LocationAccuracy");
            this.Collection = this.AddTable("Collection", "CollectionName", "CollectionSpecimenID", "IdentificationUnitID", "SpecimenPartID");
            this.IdentificationUnitAnalysis = this.AddTable("IdentificationUnitAnalysis", "CollectionSpecimenID", "IdentificationUnitID", "AnalysisID", "AnalysisNumber", "AnalysisResult", "Notes");
            // Has the same columns as IdentificationUnitAnalysis except Notes, so the two tables
            // can hold different selections for separate boxes.
            this.IdentificationUnitAnalysis1 = this.AddTable("IdentificationUnitAnalysis1", "CollectionSpecimenID", "IdentificationUnitID", "AnalysisID", "AnalysisNumber", "AnalysisResult");
            this.Identification = this.AddTable("Identification", "CollectionSpecimenID", "IdentificationUnitID", "IdentificationSequence", "TaxonomicName", "ResponsibleName");
            this.LastIdentification = this.AddTable("LastIdentification", "Taxon", "CollectionSpecimenID", "IdentificationUnitID", "IdentificationSequence", "Notes", "IdentificationNotes", "ResponsibleName", "LinkToBIB");
            this.CollectionSpecimen = this.AddTable("CollectionSpecimen", "ReferenceTitle", "ExternalDatasourceName", "CollectionSpecimenID", "CollectionEventID");
            this.CollectionAgent = this.AddTable("CollectionAgent", "CollectionSpecimenID", "CollectorsName", "CollectorsSequence");
            this.CollectionSpecimenReference = this.AddTable("CollectionSpecimenReference", "CollectionSpecimenID", "ReferenceID", "ReferenceTitle", "ReferenceURI");
        }

        /// <summary>
        /// Creates the named table in this DataSet and adds each column as string, in the given
        /// order. A name already in Tables, or a repeated column name, makes the Add call throw.
        /// </summary>
        private DataTable AddTable(string Name, params string[] Columns)
        {
            DataTable dt = this.Tables.Add(Name);
            foreach (string C in Columns)
                dt.Columns.Add(C, typeof(string));
            return dt;
        }

        #endregion

        #region Tables

        public DataTable CollectionEvent { get; private set; }
        public DataTable CollectionEventLocalisation { get; private set; }
        public DataTable Collection { get; private set; }
        public DataTable IdentificationUnitAnalysis { get; private set; }
        public DataTable IdentificationUnitAnalysis1 { get; private set; }
        public DataTable Identification { get; private set; }
        public DataTable LastIdentification { get; private set; }
        public DataTable CollectionSpecimen { get; private set; }
        public DataTable CollectionAgent { get; private set; }
        public DataTable CollectionSpecimenReference { get; private set; }

        #endregion
    }
}

namespace IxreZa.DataSetFundTableAdapters
{
    /// <summary>
    /// The designer's table adapters: the details are filled through Connection.FillTable, so
    /// they keep only the setting the designer gives them.
    /// </summary>
    public class TableAdapter : System.ComponentModel.Component
    {
        /// <summary>
        /// A plain auto-property, false until the designer sets it; no fill logic reads it here.
        /// </summary>
        public bool ClearBeforeFill { get; set; }
    }

    /// <summary>
    /// One adapter type per table, named after it, so designer code can create them. Each one adds
    /// nothing to the base class.
    /// </summary>
    public class CollectionEventTableAdapter : TableAdapter { }
    public class CollectionEventLocalisationTableAdapter : TableAdapter { }
    public class CollectionTableAdapter : TableAdapter { }
    public class IdentificationUnitAnalysisTableAdapter : TableAdapter { }
    public class IdentificationUnitAnalysis1TableAdapter : TableAdapter { }
    public class IdentificationTableAdapter : TableAdapter { }
    public class LastIdentificationTableAdapter : TableAdapter { }
    public class CollectionSpecimenTableAdapter : TableAdapter { }
    public class CollectionAgentTableAdapter : TableAdapter { }
    public class CollectionSpecimenReferenceTableAdapter : TableAdapter { }
}
