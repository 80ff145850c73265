/*
 * Reads the add-in lines of the report's add-in section into a list, and on Enable or Disable
 * writes LoadBehavior under the key of the selected line. The hive to write is taken from the list
 * itself, from the nearest heading above the selection. After each write the list is read again so
 * it shows the new value, and the selection is put back near where it was.
 */
using System;
using System.Drawing;
using System.Security;
using System.Windows.Forms;
using InspectorX.Controller;
using InspectorX.Model;
using Microsoft.Win32;

namespace InspectorX.View
{
	/// <summary>
	/// Lists the Outlook add-ins of HKLM and HKCU as the report's add-in section shows them, and sets
	/// the LoadBehavior of the selected one: 3 (load at startup) to enable, 2 to disable, as
	/// "Disable All Plugins except Alvavik" does.
	/// </summary>
	public class FormPluginManager : Form
	{
		const string kAddinsRegPath = @"Software\Microsoft\Office\Outlook\Addins";
		ListBox listBoxAddins = new ListBox();
		Button buttonEnable = new Button();
		Button buttonDisable = new Button();
		Button buttonClose = new Button();

		public FormPluginManager()
		{
			this.Text = "Plugin Manager";
			this.ClientSize = new Size(760, 320);
			this.listBoxAddins.SetBounds(12, 12, 736, 264);
			this.listBoxAddins.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.listBoxAddins.HorizontalScrollbar = true;
			this.buttonEnable.SetBounds(12, 286, 100, 23);
			this.buttonEnable.Text = "&Enable";
			this.buttonEnable.Click += delegate { SetLoadBehavior(3); };
			this.buttonDisable.SetBounds(118, 286, 100, 23);
			this.buttonDisable.Text = "&Disable";
			this.buttonDisable.Click += delegate { SetLoadBehavior(2); };
			this.buttonClose.SetBounds(648, 286, 100, 23);
			this.buttonClose.Text = "&Close";
			this.buttonClose.DialogResult = DialogResult.Cancel;
			this.buttonEnable.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.buttonDisable.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.Controls.AddRange(new Control[] { listBoxAddins, buttonEnable, buttonDisable, buttonClose });
			this.CancelButton = buttonClose;
			// The registry is read when the form is shown, not when it is built.
			this.Load += delegate { FillList(); };
		}

		/// <summary>
		/// The lines come from RegistryChecks.FindAddinsInRegistry: a "Local Machine" and a
		/// "Current User" heading, each followed by one tab-led line per add-in key.
		/// </summary>
		private void FillList()
		{
			try
			{
				// A bare ControllerBase serves as a text buffer, and its ToString gives what
				// FindAddinsInRegistry wrote into it.
				ControllerBase report = new ControllerBase();
				new RegistryChecks(report).FindAddinsInRegistry();
				listBoxAddins.Items.Clear();
				// RemoveEmptyEntries drops the blank lines, so every item is a heading or an
				// add-in line.
				listBoxAddins.Items.AddRange(report.ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.ToString());
			}
		}

		private void SetLoadBehavior(int loadBehavior)
		{
			try
			{
				int index = listBoxAddins.SelectedIndex;
				if (index < 0 || !listBoxAddins.Items[index].ToString().StartsWith("\t"))
				{
					MessageBox.Show("Please select an add-in.");
					return;
				}
				RegistryKey hive = null;
				// Walks up from the selection to the nearest heading; the items are strings, so
				// Equals compares their text.
				for (int i = index; hive == null && i >= 0; i--)
				{
					if (listBoxAddins.Items[i].Equals("Local Machine"))
					{
						hive = Registry.LocalMachine;
					}
					else if (listBoxAddins.Items[i].Equals("Current User"))
					{
						hive = Registry.CurrentUser;
					}
				}
				// Add-in lines start with a tab, so element 0 of the split is empty and element 1
				// is the key name: a tab followed by Name splits into "" and "Name".
				string addinKeyName = listBoxAddins.Items[index].ToString().Split('\t')[1];
				using (RegistryKey addinKey = hive.OpenSubKey(kAddinsRegPath + @"\" + addinKeyName, true))
				{
					// An int value is stored as a REG_DWORD.
					addinKey.SetValue("LoadBehavior", loadBehavior);
				}
				FillList();
				// Keeps the old position, clamped to the new list: index 7 in a list that now has
				// 5 items selects item 4.
				listBoxAddins.SelectedIndex = Math.Min(index, listBoxAddins.Items.Count - 1);
			}
			catch (SecurityException)
			{
				// Opening the key for writing throws SecurityException when the user has no write
				// rights to it.
				MessageBox.Show("You do not currently have write access to the registry.  Try running InspectorX as an Administrator to perform this action.");
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.ToString());
			}
		}
	}
}
