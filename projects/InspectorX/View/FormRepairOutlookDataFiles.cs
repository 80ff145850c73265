using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InspectorX.Controller;
using System.Text;
using Microsoft.Win32;
using InspectorX.Model.OutlookStores;

namespace InspectorX.View
{
	public partial class FormRepairOutlookDataFiles : Form
	{
		OutlookDataFileRepair m_repairOutlookDataFiles;

		public FormRepairOutlookDataFiles()
      {
			InitializeComponent();
		}

      /// <summary>
      /// This method gets called when the "Done" button is clicked.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
		private void buttonDone_Click(object sender, EventArgs e)
		{
			try
			{
				Close();
			}
			catch (Exception exc)
			{ MessageBox.Show(exc.ToString()); }
		}


      /// <summary>
      /// This method is called when the form is loading and we need to populate
      /// the listboxes with information for the BP Fix wizard.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
		private void FormRepairOutlookDataFiles_Load(object sender, EventArgs e)
      {
			try
			{
				buttonScanOst.Enabled = false;
				buttonScanPst.Enabled = false;

				// Created before DataSource is assigned, because assigning it selects a profile
				// and the selection handler calls GetStores on this object.
				m_repairOutlookDataFiles = new OutlookDataFileRepair();
				if (listBoxProfiles.Items.Count > 0)
					listBoxProfiles.SelectedIndex = 0;
				listBoxProfiles.DataSource = m_repairOutlookDataFiles.GetProfileNames();
			}
			catch (Exception exc)
			{ MessageBox.Show(exc.ToString()); }
		}

      /// <summary>
      /// This method is called when the user selects a profile from the list.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
		private void listBoxProfiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				buttonScanOst.Enabled = false;
				buttonScanPst.Enabled = false;

				if (listBoxProfiles.Items.Count > 0)
				{
					List<StoreInfo> stores = m_repairOutlookDataFiles.GetStores(listBoxProfiles.Items[listBoxProfiles.SelectedIndex].ToString());
					listBoxOutlookDataFiles.DataSource = stores;
					listBoxOutlookDataFiles.DisplayMember = "Filename";
					// Selecting the first file raises the data file handler, which sets the scan
					// buttons for it. A profile without data files leaves the empty list unselected.
					if (stores.Count > 0)
						listBoxOutlookDataFiles.SelectedIndex = 0;
                }
                // clear the item list if user switch the profile.
                else
                {
                    listBoxOutlookDataFiles.Items.Clear();
                }
			}
			catch (Exception exc)
			{ MessageBox.Show(exc.ToString()); }
		}

		private void listBoxOutlookDataFiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				buttonScanOst.Enabled = false;
				buttonScanPst.Enabled = false;

				// SelectedIndex is -1 when nothing is selected, leaving both buttons disabled.
				if (listBoxOutlookDataFiles.SelectedIndex >= 0)
				{
					StoreInfo store = (StoreInfo)listBoxOutlookDataFiles.SelectedItem;
					// An OST file enables both scans; a PST file enables only the PST scan; any
					// other store leaves both off.
					buttonScanOst.Enabled = store.IsOST;
					buttonScanPst.Enabled = store.IsOST || store.IsPST;
				}
			}
			catch (Exception exc)
			{ MessageBox.Show(exc.ToString()); }
		}

		private void LogMessage(string message)
		{
			textBoxLogging.Text += String.Format("{0}{1}", Environment.NewLine, message);
		}

      /// <summary>
      /// This method is called when a user clicks on the /Scan Pst button.
      /// We look for the datafile, and launch ScanPst on it.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
		private void buttonScanPst_Click(object sender, EventArgs e)
		{
			// Declared outside the try so the finally can show whatever was gathered, even after a
			// failed launch or an exception.
			StringBuilder newText = new StringBuilder();
			try
			{
				// The scan goes ahead only when both checks return true.
				if (!Utilities.CheckToSeeIfOutlookIsRunning())
					return;

				if (!Utilities.CheckToSeeIfScanPstIsRunning())
					return;

				if (!m_repairOutlookDataFiles.LaunchScanPstApplication(
					((StoreInfo)listBoxOutlookDataFiles.SelectedItem).Filename,
					newText))
				{
					MessageBox.Show("I had some problems with ScanPst.  Please close some applications, and try again.");
					return;
                }

            }
            catch (Exception exc)
            { MessageBox.Show(exc.ToString()); }
            finally { textBoxLogging.Text = newText.ToString(); }
        }

		private void buttonScanOst_Click(object sender, EventArgs e)
		{
			try
			{
				if (!Utilities.CheckToSeeIfOutlookIsRunning())
					return;

				// Only the Outlook check runs before an OST scan.
				m_repairOutlookDataFiles.RunScanOst(((StoreInfo)listBoxOutlookDataFiles.SelectedItem).Filename);
			}
			catch (Exception exc)
			{ MessageBox.Show(exc.ToString()); }
		}
	}
}
