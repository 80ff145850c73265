using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InspectorX.Controller;
using InspectorX.Model.OutlookStores;
using System.Text;

namespace InspectorX.View
{
	public partial class FormRepairAutomatically : Form
	{
		/// <summary>
		/// Replaced by a new instance for each data file in the automatic run, each with
		/// ScanCompleted subscribed, so every scan reports back here.
		/// </summary>
		OutlookDataFileRepair m_repairOutlookDataFiles;
		List<StoreInfo> m_stores;
		/// <summary>
		/// Index into m_stores of the file being repaired; reset to 0 per run and only advanced in
		/// ScanCompleted, staying below m_stores.Count.
		/// </summary>
		int m_currentStore;


		public FormRepairAutomatically()
      {
			InitializeComponent();
		}

      /// <summary>
      /// This method is called when the form loads.
      /// It checks to see if Outlook/ScanPst are running.  If not, it creates
      /// the repair helper, subscribes to the Event that's fired when ScanPst
      /// has finished, and fills the list of profiles.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
		private void FormRepairAutomatically_Load(object sender, EventArgs e)
		{
			try
			{
				// Scanning stays off until a profile is selected; an empty profile list leaves it
				// disabled, as does refusing to start while Outlook or ScanPst runs.
				buttonScanPst.Enabled = false;

				try
				{
					if (!Utilities.CheckToSeeIfOutlookIsRunning())
						return;

					if (!Utilities.CheckToSeeIfScanPstIsRunning())
						return;

					m_repairOutlookDataFiles = new OutlookDataFileRepair();
					m_repairOutlookDataFiles.ScanCompletedEvent += new OutlookDataFileRepair.ScanCompleted(ScanCompleted);
				}
				catch (Exception exc)
				{
					MessageBox.Show(exc.ToString());
				}

				m_repairOutlookDataFiles = new OutlookDataFileRepair();
				m_repairOutlookDataFiles.ScanCompletedEvent += new OutlookDataFileRepair.ScanCompleted(ScanCompleted);

				listBoxProfiles.DataSource = m_repairOutlookDataFiles.GetProfileNames();

				if (listBoxProfiles.Items.Count > 0)
				{
					listBoxProfiles.SelectedIndex = 0;
					buttonScanPst.Enabled = true;
				}
			}
			catch (Exception exc)
			{ MessageBox.Show(exc.ToString()); }
		}


		/// <summary>
		/// This method is called when ScanPst has finished doing its checks.
		/// We now check if there are errors and ask ScanPst to perform more
		/// fixes if there are.  
		/// </summary>
		void ScanCompleted()
		{
			StringBuilder newText = new StringBuilder();

         // If there are errors to fix, then fix them.
			if (m_repairOutlookDataFiles.NeedMoreFixes)
			{
				// Same file again: passes repeat until NeedMoreFixes is false, then the run moves
				// to the next file.
				if (!m_repairOutlookDataFiles.LaunchScanPstApplication(m_stores[m_currentStore].Filename, newText))
				{
					MessageBox.Show("I had some problems with ScanPst.  Please close some applications, and try again.");
					return;
				}

				// Call RunScanPstChecks again, when it's finished, we'll come back to this
				// method (ScanCompleted) only  we know there are errors to fix (NeedMoreFixes)
				m_repairOutlookDataFiles.RunScanPstChecks();
			}
			// scan and repair the next file if there is one
			else if (m_currentStore < (m_stores.Count - 1))
			{
				m_currentStore++;
				// A fresh helper per file, so the next file's NeedMoreFixes comes from its own
				// scan rather than the last pass of the previous file.
				m_repairOutlookDataFiles = new OutlookDataFileRepair();
				m_repairOutlookDataFiles.ScanCompletedEvent += new OutlookDataFileRepair.ScanCompleted(ScanCompleted);
				if (!m_repairOutlookDataFiles.LaunchScanPstApplication(m_stores[m_currentStore].Filename, newText))
				{
					MessageBox.Show("I had some problems with ScanPst.  Please close some applications, and try again.");
					return;
				}

				// Call RunScanPstChecks again, when it's finished, we'll come back to this
				// method (ScanCompleted) only  we know there are errors to fix (NeedMoreFixes)
				m_repairOutlookDataFiles.RunScanPstChecks();
			}

			else
				MessageBox.Show("Alvavik has completed the Scan and Repair.  Please restart Outlook.", "Alvavik");
		}


		private void listBoxProfiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				buttonScanPst.Enabled = true;
			}
			catch (Exception exc)
			{ MessageBox.Show(exc.ToString()); }
		}


      /// <summary>
      /// This method is called when the user clicks on the Scan button.
      /// It looks for the Outlook Data Files
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
		private void buttonScanPst_Click(object sender, EventArgs e)
		{
			try
			{
				StringBuilder newText = new StringBuilder();
				// Each click restarts from the first data file of the selected profile.
				m_currentStore = 0;
				m_stores = m_repairOutlookDataFiles.GetStores(listBoxProfiles.Items[listBoxProfiles.SelectedIndex].ToString());

				// Stops before m_stores[0] is read when the profile has no data files.
				if (m_stores.Count <= 0)
				{
					MessageBox.Show("I couldn't find any data files for that profile!");
					return;
				}
				if (!m_repairOutlookDataFiles.LaunchScanPstApplication(m_stores[m_currentStore].Filename, newText))
				{
					MessageBox.Show("I had some problems with ScanPst.  Please close some applications, and try again.");
					return;
				}

				// Call RunScanPstChecks, when it's finished, we'll come back to the
				// method ScanCompleted
				m_repairOutlookDataFiles.RunScanPstChecks();
			}
			catch (Exception exc)
			{ MessageBox.Show(exc.ToString()); }
		}

		private void buttonDone_Click(object sender, EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch (Exception exc)
			{ MessageBox.Show(exc.ToString()); }
		}
	}
}
