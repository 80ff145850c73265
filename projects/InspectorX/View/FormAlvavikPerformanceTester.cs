/*
 * Lets a user time an SQL statement against one of the Alvavik data files. On load, the file paths
 * from the model's FileSystem fill a combo box. The button runs the statement the requested number
 * of times through SqliteTest and reports the total time. An exception from loading or testing is
 * shown in a message box instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace InspectorX.View
{
    public partial class FormAlvavikPerformanceTester : Form
    {
		private InspectorX.Model.FileSystem m_fileSystem;

        public FormAlvavikPerformanceTester()
        {
            InitializeComponent();
        }

        private void FormAlvavikPerformanceTester_Load(object sender, EventArgs e)
        {
			try
			{
				this.InitializeControls();
			}
			catch (Exception error)
			{
				MessageBox.Show(error.ToString());
			}
        }

		private void InitializeControls()
		{
			m_fileSystem = new InspectorX.Model.FileSystem(null);
			List<string> databasePaths = m_fileSystem.GetAlvavikDataFiles();

			this.comboBoxDatabases.DataSource = databasePaths;

			if (this.comboBoxDatabases.Items.Count > 0)
			{
				this.comboBoxDatabases.SelectedItem = this.comboBoxDatabases.Items[0];
			}
			// The first item is the default; the first path ending in "ind.da", compared in lower
			// case, replaces it.
			foreach (string db in this.comboBoxDatabases.Items)
			{
				if (db.ToLower().EndsWith("ind.da"))
				{
					this.comboBoxDatabases.SelectedItem = db;
					break;
				}
			}
		}

		private void buttonTestPerformance_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				int iterations = 0;

				// A non-numeric, zero or negative count stops here, and the finally block still
				// resets the cursor.
				if (!int.TryParse(this.textBoxIterationCount.Text, out iterations) || iterations <= 0)
				{
					MessageBox.Show("Please enter the number of iterations");
					return;
				}

				string sqlStatement = this.textBoxSql.Text.Trim();
				if (string.IsNullOrEmpty(sqlStatement))
				{
					MessageBox.Show("Please enter an sql statement to run.");
					return;
				}

				InspectorX.Model.SqliteTest tester = new InspectorX.Model.SqliteTest(null);
				var results = tester.CheckQueryPerformance(sqlStatement, (string)this.comboBoxDatabases.SelectedItem, iterations);

				MessageBox.Show(string.Format("{0} queries took {1} milliseconds", iterations, results.TotalTime.TotalMilliseconds));
			}
			catch (Exception error)
			{
				MessageBox.Show(error.ToString());
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		
    }
}
