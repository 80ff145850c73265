/*
 * Finds the next occurrence of a string in a RichTextBox, selects it and scrolls it into view,
 * wrapping to the start once before reporting no match. m_lastFoundText and
 * m_currentSearchPosition carry state between calls. Because of that, repeated calls with the same
 * text step through successive matches.
 */
using System;
using System.Windows.Forms;

namespace InspectorX.View
{
    public class Finder
    {
        private String m_lastFoundText = String.Empty;
        private int m_currentSearchPosition;

        public void DoFind(CheckBox checkBoxMatchCase,
            CheckBox checkBoxMatchWholeWordsOnly, TextBox textBoxSearch,
            RichTextBox richTextBoxReport)
        {
            DoFind(checkBoxMatchCase.Checked,
                checkBoxMatchWholeWordsOnly.Checked, textBoxSearch.Text,
                richTextBoxReport);
        }

        public void DoFind(bool matchCase, bool matchWholeWordsOnly,
            String searchText, RichTextBox richTextBoxReport)
        {
            try
            {
                // New text searches from the selection start. Text equal to the last hit starts
                // one past the selection, so the same match is not found again: after a hit at 10,
                // the next call starts at 11. Min keeps the start within TextLength.
                if (!m_lastFoundText.Equals(searchText))
                {
                    m_currentSearchPosition = richTextBoxReport.SelectionStart;
                }
                else
                {
                    m_currentSearchPosition = Math.Min(
                        richTextBoxReport.SelectionStart + 1, richTextBoxReport.TextLength);
                }
                RichTextBoxFinds flags = RichTextBoxFinds.None;

                if (matchCase)
                {
                    flags = flags | RichTextBoxFinds.MatchCase;
                }

                if (matchWholeWordsOnly)
                {
                    flags = flags | RichTextBoxFinds.WholeWord;
                }

                // Cleared before searching, so after a failed search the next call starts at the
                // selection again.
                m_lastFoundText = String.Empty;
                bool retryFind;
                do
                {
                    retryFind = false;
                    int idx = richTextBoxReport.Find(searchText,
                        m_currentSearchPosition, flags);
                    if (idx >= 0)
                    {
                        richTextBoxReport.Select(idx, searchText.Length);
                        m_lastFoundText = searchText;
                        // Keeps the highlight visible while focus is in another control or form.
                        richTextBoxReport.HideSelection = false;
                        try
                        {
                            richTextBoxReport.ScrollToCaret();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        // There are at most two passes. A search that began past 0 retries once
                        // from 0, and one that already began at 0 reports failure.
                        if (m_currentSearchPosition != 0)
                        {
                            m_currentSearchPosition = 0;
                            retryFind = true;
                        }
                        else
                        {
                            MessageBox.Show(String.Format(
                                "Couldn't find '{0}'.  Change the text or " +
                                "options, and try again.",
                                searchText));
                        }
                    }
                } while (retryFind);
            }
            catch (Exception ex)
            {
                // Any other exception, such as one from a null richTextBoxReport, ends here as a
                // message box.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
