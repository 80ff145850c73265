using System;
using System.Windows.Forms;

namespace InspectorX.View
{
	public partial class FormSearchLocalLogFiles : Form
	{
		public FormSearchLocalLogFiles()
		{
			InitializeComponent();
		}

      /// <summary>
      /// This method gets called when the user changes the text in the search
      /// textbox.  The OK button is only active when there is text in the
      /// textbox
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
		private void textBoxSearchPhrase_TextChanged(object sender, EventArgs e)
		{
			try
			{
            // Only enable the OK (Search) button if there's something in the textbox
            buttonSearch.Enabled = textBoxSearchPhrase.Text.Trim().Length > 0;
			}
			catch (Exception exc)
			{ MessageBox.Show(exc.ToString()); }
		}
		/// <summary>
		/// This property allows the caller to retrieve the text in the textbox.
		/// </summary>
		public string SearchText
		{
			// Returns the text as typed, spaces included, although the Search button is judged on
			// the trimmed text.
			get { return this.textBoxSearchPhrase.Text; }
		}
		/// <summary>
		/// This property allows the caller to know if they need to do a regex search for
		/// the text in the search textbox or a normal, partial-word search.
		/// </summary>
		public bool DoRegexSearch
		{
			// Normal Search is checked by default, so this is false unless the user picks Regex.
			get
			{ return this.radioButtonRegex.Checked; }
		}
	}
}
