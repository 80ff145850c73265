/*
 * Builds a "go to" menu for a report shown in a RichTextBox. FindReportSections must run before
 * AddMenuItems, because it fills the position fields that the menu items use. It scans the report
 * once with a moving cursor, looking for each section heading in a fixed order. AddMenuItems then
 * creates one item per found position and stores the offset in the item's Tag. Menu_Click moves
 * the caret to that offset and scrolls to it. A heading that is not found leaves its field null,
 * so that section gets no menu item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace InspectorX.View
{
    /// <summary>
    /// This class handles generating menu items so users can jump to a particularl part of the output.
    /// </summary>
    class GoToMenuGenerator
    {
        private RichTextBox m_richTextBox;
        private string m_reportText;
        /// <summary>
        /// Character offsets of section headings in m_reportText; null means the heading was not
        /// found, which suppresses its menu item.
        /// </summary>
        int? m_positionTop = null;
        int? m_positionBottom = null;
        int? m_positionOutlookAddins = null;
        int? m_positionProgramCompatibility = null;
		int? m_positionAlvavikProgramFiles = null;
        int? m_positionAlvavikDataFiles = null;
        int? m_positionOutlookDataFiles = null;
        int? m_positionOutlookStores = null;
        int? m_positionAlvavikMainConnectorShim = null;
        int? m_positionOtherRedemptions = null;
        int? m_positionRedemption = null;
        int? m_positionSqlite = null;
		int? m_positionInstalledSoftware = null;
        int? m_positionEventLogs = null;
        int? m_positionAlvavikLogs = null;
        /// <summary>
        /// Offsets of each "--------BEGIN FILE--" marker, in text order.
        /// </summary>
        List<int> m_logLocations = new List<int>();

        public GoToMenuGenerator(RichTextBox richTextBox)
        {
            m_richTextBox = richTextBox;
            // The text is captured once, so later edits to the box are not seen by the searches.
            m_reportText = m_richTextBox.Text;
        }

        /// <summary>
        /// Searches from currentPosition, case-insensitively, with ^ matching at any line start. On
        /// success it records the match offset and moves the cursor past that start. On no match
        /// both refs are left unchanged: the field keeps its prior value and the next search starts
        /// from the same place.
        /// </summary>
        private void SearchForSection(string regularExpression, ref int? positionFound, ref int currentPosition)
        {
            Regex findSection = new Regex(regularExpression, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Match match = findSection.Match(m_reportText, currentPosition);
            if (match != null && match.Success)
            {
                // For a heading at offset 120 the cursor becomes 121, so the same heading cannot
                // match again and the next search must find something later.
                currentPosition = match.Index + 1;
                positionFound = match.Index;
            }
        }

        /// <summary>
        /// Replaces the list with the offset of every marker at or after currentPosition, matched
        /// case-sensitively. Afterwards the cursor sits one past the last marker, or is unchanged
        /// if there was none.
        /// </summary>
        private void FindLogFilePositions(ref int currentPosition)
        {
            m_logLocations = new List<int>();            
            Regex findLogEntries = new Regex("--------BEGIN FILE--", RegexOptions.Multiline);
            MatchCollection collection = findLogEntries.Matches(m_reportText, currentPosition);
            foreach(Match match in collection)
            {
                currentPosition = match.Index + 1;
                m_logLocations.Add(match.Index);
            }
        }

        public void FindReportSections()
        {
            // Headings are expected in the order searched below. A heading that appears before an
            // earlier-found one is missed, because its search starts past it.
            int currentPosition = 0;

            m_positionTop = 0;
            // Offset of the last character, e.g. 999 for a 1000-character report.
            m_positionBottom = m_reportText.Length - 1;
            SearchForSection("^Outlook Add-ins found in Registry", ref m_positionOutlookAddins, ref currentPosition);
            SearchForSection("^Program Compatilibity Settings", ref m_positionProgramCompatibility, ref currentPosition);
			SearchForSection(@"^Alvavik is installed in", ref m_positionAlvavikProgramFiles, ref currentPosition);
            SearchForSection("^Alvavik Data Files", ref m_positionAlvavikDataFiles, ref currentPosition);
            SearchForSection("^Outlook Data Files", ref m_positionOutlookDataFiles, ref currentPosition);
            SearchForSection("^Outlook Stores", ref m_positionOutlookStores, ref currentPosition);
            SearchForSection("^Checking AlvavikMainConnectorShim in Registry", ref m_positionAlvavikMainConnectorShim, ref currentPosition);
            SearchForSection("^Checking for other Redemptions in Registry", ref m_positionOtherRedemptions, ref currentPosition);
            SearchForSection("^Checking Redemption in Registry", ref m_positionRedemption, ref currentPosition);
            SearchForSection("^Sqlite", ref m_positionSqlite, ref currentPosition);
            SearchForSection("^Installed Software \\(shows software installed via Windows Installer", ref m_positionInstalledSoftware, ref currentPosition);
            // Event Logs is searched on a copy of the cursor, so its match does not move the
            // cursor. Alvavik Log Files is then found even when it comes before the Event Logs
            // heading.
            int temporaryPosition = currentPosition;
            SearchForSection("^Checking Event Logs", ref m_positionEventLogs, ref temporaryPosition);
            SearchForSection("^Alvavik Log Files", ref m_positionAlvavikLogs, ref currentPosition);
            // Markers are searched from wherever the cursor ended, which is after the Alvavik Log
            // Files heading if that heading was found.
            FindLogFilePositions(ref currentPosition);
        }

        /// <summary>
        /// A non-null int? boxes as a plain int, so the (int) cast in Menu_Click succeeds on this
        /// Tag.
        /// </summary>
        private void AddSingleMenu(ToolStripItemCollection menuCollection, string text, int? position)
        {
            if (position != null)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem(text);
                menuItem.Tag = position;
                menuCollection.Add(menuItem);
                menuItem.Click += new EventHandler(Menu_Click);
            }
        }

        public void AddMenuItems(ToolStripItemCollection menuCollection)
        {
            // Start and End items are added without the null check, since both positions are
            // always set by FindReportSections.
            ToolStripMenuItem topMenu = new ToolStripMenuItem("Start of Report");
            topMenu.Tag = m_positionTop;
            menuCollection.Add(topMenu);
            topMenu.Click += new EventHandler(Menu_Click);

            AddSingleMenu(menuCollection, "Outlook Plugins", m_positionOutlookAddins);
            AddSingleMenu(menuCollection, "Program Compatibility", m_positionProgramCompatibility);
            AddSingleMenu(menuCollection, "Alvavik Program Files", m_positionAlvavikProgramFiles);
            AddSingleMenu(menuCollection, "Alvavik Data Files", m_positionAlvavikDataFiles);
            AddSingleMenu(menuCollection, "Outlook Data Files", m_positionOutlookDataFiles);
            AddSingleMenu(menuCollection, "Outlook Stores", m_positionOutlookStores);
            AddSingleMenu(menuCollection, "AlvavikMainConnectorShim", m_positionAlvavikMainConnectorShim);
            AddSingleMenu(menuCollection, "Check for Other Redemptions", m_positionOtherRedemptions);
            AddSingleMenu(menuCollection, "Redemption", m_positionRedemption);
            AddSingleMenu(menuCollection, "User Settings", m_positionSqlite);
            AddSingleMenu(menuCollection, "Installed Software", m_positionInstalledSoftware);
            AddSingleMenu(menuCollection, "Event Logs", m_positionEventLogs);

            // Individual logs are listed only when the Alvavik Log Files heading was found, even
            // if file markers exist.
            if (m_positionAlvavikLogs != null)
            {
                ToolStripSeparator separator = new ToolStripSeparator();
                menuCollection.Add(separator);
                AddSingleMenu(menuCollection, "Alvavik Logs", m_positionAlvavikLogs);
                // A second separator object is created so that a closing divider follows the log
                // items.
                separator = new ToolStripSeparator();

                for (int i = 0; i < m_logLocations.Count; i++)
                {
                    AddSingleMenu(menuCollection, this.GetLogName(i+1), m_logLocations[i]);
                    // The check runs after adding an item, so at most 12 log items appear: when i
                    // is 11 the 12th is added and then the loop stops.
                    if (i > 10)
                    {
                        break;
                    }
                }
                menuCollection.Add(separator);
            }

            topMenu = new ToolStripMenuItem("End of Report");
            topMenu.Tag = m_positionBottom;
            menuCollection.Add(topMenu);
            topMenu.Click += new EventHandler(Menu_Click);

        }

        /// <summary>
        /// Suffixes cover 1st, 2nd and 3rd, then "th" for the rest, which is correct for 4 through
        /// 12, the highest value passed here.
        /// </summary>
        private string GetLogName(int i)
        {
            switch (i)
            {
                case 1:
                    return "1st Log";
                case 2:
                    return "2nd Log";
                case 3:
                    return "3rd Log";
                default:
                    return string.Format("{0}th Log", i);
            }
        }

        /// <summary>
        /// Focusing the box shows the caret. Select with length zero then moves the caret to the
        /// tagged offset, and ScrollToCaret brings that spot into view.
        /// </summary>
        void Menu_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem clickedMenu = (ToolStripMenuItem)sender;
            m_richTextBox.Focus();
            m_richTextBox.Select((int)clickedMenu.Tag, 0);
            m_richTextBox.ScrollToCaret();
        }
    }
}
