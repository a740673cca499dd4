/*
 * Shows a caller's table pivoted: rows are merged by a grouping column picked in the combo box,
 * and each distinct "MAKreis-Text" value becomes a column holding its "MAKreis" value. Load binds
 * the headings and builds the first pivot, and each committed selection rebuilds it with the new
 * key. Pivot errors are shown in a message box and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace HCscore3
{
    public partial class PivotTabelle : Form
    {
        private List<string> Ueberschriften = new List<string>();
        private DataTable gewaehlteDaten = new DataTable();
        private DataTable Pivot = new DataTable();

        public PivotTabelle(List<string> mainUeberschriften, DataTable maingewaehlteDaten)
        {
            InitializeComponent();
            Ueberschriften = mainUeberschriften;
            gewaehlteDaten = maingewaehlteDaten;
        }

        /// <summary>
        /// Works in one pass: a new output row starts whenever the key's string differs from the
        /// previous input row's, so input sorted by key gives one row per key. Example: (A,X,1),
        /// (A,Y,2), (B,X,3) as key, name, value gives columns key, X, Y and rows A:1,2 and B:3 with
        /// Y empty.
        /// </summary>
        public static DataTable PivotErzeugen(DataTable dataValues, string keyColumn, string pivotNameColumn, string pivotValueColumn)
        {
            // declare locals
            DataTable result = new DataTable();
            DataRow resultRow;
            string lastKey = "//dummy//";
            int columnIndex;
            int valueOrdinal;
            int nameOrdinal;
            string sColName;
            bool firstRow = true;

            // An unknown column name makes the indexer return null, so these lines throw before
            // any output exists.
            valueOrdinal = dataValues.Columns[pivotValueColumn].Ordinal;
            nameOrdinal = dataValues.Columns[pivotNameColumn].Ordinal;

            // create the required columns: all except the name and value columns
            for (columnIndex = 0; columnIndex <= dataValues.Columns.Count - 1; columnIndex++)
            {
                if (columnIndex != valueOrdinal && columnIndex != nameOrdinal)
                {
                    result.Columns.Add(dataValues.Columns[columnIndex].ColumnName, dataValues.Columns[columnIndex].DataType);
                }
            }

            // Placeholder so the final Add after the loop always has a row; with no input rows,
            // this single empty row is what gets added.
            resultRow = result.NewRow();

            // fill in the existing data
            foreach (DataRow dvRow in dataValues.Rows)
            {
                // start a new row whenever the key changes
                if (dvRow[keyColumn].ToString() != lastKey)
                {
                    if (!firstRow)
                    {
                        result.Rows.Add(resultRow);
                    }

                    resultRow = result.NewRow();
                    firstRow = false;

                    // Copies the carried-over columns by name; the count is the input width minus
                    // the name and value columns.
                    for (columnIndex = 0; columnIndex <= dvRow.ItemArray.Length - 3; columnIndex++)
                    {
                        resultRow[columnIndex] = dvRow[result.Columns[columnIndex].ToString()];
                    }

                    lastKey = dvRow[keyColumn].ToString();
                }

                // put the value in - create column if necessary
                sColName = dvRow[nameOrdinal].ToString();

                // Columns added later leave earlier rows empty there; a repeated name within one
                // key overwrites the earlier value.
                if (!result.Columns.Contains(sColName))
                {
                    // A new column takes the value column's type.
                    result.Columns.Add(sColName, dataValues.Columns[valueOrdinal].DataType);
                }

                resultRow[sColName] = dvRow[valueOrdinal];
            }

            // Commits the last key's row, which the loop never reaches.
            result.Rows.Add(resultRow);

            // done
            return result;
        }

        private void PivotTabelle_Load(object sender, EventArgs e)
        {
            // Binding makes the list's first entry the current item, which the next line reads as
            // the starting key.
            cUeberschriften.DataSource = Ueberschriften;
            string gruppieren = cUeberschriften.GetItemText(cUeberschriften.SelectedItem);
            // Without a current item, grouping falls back to "OE".
            if (gruppieren == string.Empty)
            { gruppieren = "OE"; }

            try
            {
                dvAusgabe.DataSource = PivotErzeugen(gewaehlteDaten, gruppieren, "MAKreis-Text", "MAKreis");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
        }

        private void cUeberschriften_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string gruppieren = cUeberschriften.GetItemText(cUeberschriften.SelectedItem);
            if (gruppieren == string.Empty)
            { gruppieren = "OE"; }

            try
            {
                dvAusgabe.DataSource = PivotErzeugen(gewaehlteDaten, gruppieren, "MAKreis-Text", "MAKreis");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
        }

        private void bSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
