/*
 * Searches a RichTextBox for text from the current selection onward, selects and scrolls to the
 * match, and wraps once to the start before reporting failure. m_lastFoundText carries over
 * between calls so that repeating the same search moves on to the next occurrence instead of
 * finding the selected one again.
 */
using System;
using System.Windows.Forms;

namespace InspectorX
{
  public class Finder
  {
    string m_lastFoundText = string.Empty;
    int m_currentSearchPosition;

    /// <summary>
    /// Reads the current option and search values from the form controls and passes them to the
    /// overload below.
    /// </summary>
    public void DoFind( CheckBox checkBoxMatchCase, CheckBox checkBoxMatchWholeWordsOnly, TextBox textBoxSearch, RichTextBox richTextBoxReport )
    {
      DoFind( checkBoxMatchCase.Checked, checkBoxMatchWholeWordsOnly.Checked, textBoxSearch.Text, richTextBoxReport );
    }

    public void DoFind( bool matchCase, bool matchWholeWordsOnly, string searchText, RichTextBox richTextBoxReport )
    {
      try
      {
        // New text starts at the caret, so a match right at the caret is found. The same text as
        // last time starts one character later: with a match selected at 10, the search starts at
        // 11 and finds the next occurrence. Math.Min keeps the start within TextLength.
        if ( !m_lastFoundText.Equals( searchText ) )
        {
          m_currentSearchPosition = richTextBoxReport.SelectionStart;
        }
        else
        {
          m_currentSearchPosition = Math.Min( richTextBoxReport.SelectionStart + 1, richTextBoxReport.TextLength );
        }

        RichTextBoxFinds rtbFlags = RichTextBoxFinds.None;
        if ( matchCase ) rtbFlags |= RichTextBoxFinds.MatchCase;
        if ( matchWholeWordsOnly ) rtbFlags |= RichTextBoxFinds.WholeWord;

        // Cleared before searching so that after a failed search, the next call treats the text as
        // new.
        m_lastFoundText = string.Empty;
        bool gotoStartOfTheFile;
        do
        {
          gotoStartOfTheFile = false;
          int positionFound = richTextBoxReport.Find( searchText, m_currentSearchPosition, rtbFlags );
          if ( positionFound >= 0 )
          {
            richTextBoxReport.Select( positionFound, searchText.Length );
            m_lastFoundText = searchText;
            richTextBoxReport.HideSelection = false;
            try
            {
              richTextBoxReport.ScrollToCaret();
            }
            catch ( Exception ex )
            {
              MessageBox.Show( ex.Message );
            }
          }
          else
          {
            // A miss from a nonzero start retries once from 0. A miss from 0 means the text is
            // absent, so the loop ends with a message.
            if ( m_currentSearchPosition != 0 )
            {
              m_currentSearchPosition = 0;
              gotoStartOfTheFile = true;
            }
            else
            {
              MessageBox.Show( String.Format( "Couldn't find '{0}'.  Change the text or options, and try again.", searchText ) );
            }
          }
        } while ( gotoStartOfTheFile );

      }
      catch ( Exception ex )
      {
        MessageBox.Show( ex.ToString() );
      }
    }

  }

}
