/*
 * Runs the main window of the repair and uninstall wizard. The constructor loads the culture from
 * the registry before building controls and applying the localized title, logging any failure.
 * Load registers the form with ViewController. Closing writes a compatibility layer entry for this
 * executable. Four properties expose the designer's panels.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using UninstallerWizard.UI.Panels;
using UninstallerWizard.Library;
using UninstallerWizard.UI;
using SelleTra;

namespace UninstallerWizard
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Each step logs its own exception, so a failed culture load still builds the form, and a
		/// failed title lookup keeps the designer's title.
		/// </summary>
		public FormMain()
		{
			try
			{
				WizardUtils.LoadCultureFromRegistry();
			}
			catch (Exception ex)
			{
				AlvavikLogger.WriteException(SelleTra.Level.Exception, "Exception from loading culture", ex);
			}

			InitializeComponent();

			try
			{
				Text = AlvavikResources.Intl.UninstallWizard_FormMain_Text;
			}
			catch (Exception ex)
			{
				AlvavikLogger.WriteException(SelleTra.Level.Exception, "Exception while setting text", ex);
			}
		}

		private void FormMain_Load(object sender, EventArgs e)
		{
			try
			{
				ViewController.MainForm = this;
			}
			catch (Exception ex)
			{
				Logging.LogException("Problem during load/initialize", ex);
			}
		}

		private void FormMain_Closing(object sender, CancelEventArgs e)
		{
			try
			{
				Microsoft.Win32.RegistryKey rk
					= Microsoft.Win32.Registry.CurrentUser;
				// If the Layers key is absent, OpenSubKey returns null and the resulting exception
				// is logged; closing is never cancelled.
				using (rk = rk.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers", true))
				{
					// The value name is the full executable path, so the layer applies only to
					// this program.
					rk.SetValue(Application.ExecutablePath, "WINXPSP2");
				}
			}
			catch (Exception ex)
			{
				Logging.LogException("Problem setting key to prevent PCA from popping up", ex);
			}
		}

		#region interface things
		/// <summary>
		/// These return the designer's panels typed as UserControl.
		/// </summary>
		public System.Windows.Forms.UserControl ViewMain
		{
			get { return this.main1; }
		}
		public System.Windows.Forms.UserControl ViewRepairUtility
		{
			get { return this.repairUtility1; }
		}
		public System.Windows.Forms.UserControl ViewRepairUtilityComplete
		{
			get { return this.repairUtilityComplete1; }
		}
		public System.Windows.Forms.UserControl ViewConfirmDisableAlvavik
		{
			get { return this.confirmDisableAlvavik1; }
		}
		#endregion
	}
}
