/*
 * Builds jump-to menu entries for a report shown in a RichTextBox. FindReportSections must run
 * before AddMenuItems: it fills the nullable section offsets and the list of log offsets that the
 * menu items store in their Tag. Menu_Click reads that offset back to move the caret. Headings are
 * searched in a fixed order, each from just past the previous match. A heading that appears
 * earlier in the text than a heading already found is therefore missed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace InspectorX
{
  class GoToMenuGenerator
  {
    RichTextBox m_richTextBox;
    string m_reportText;

    /// <summary>
    /// Null means the heading was not found, and AddSingleMenu then adds no item for it.
    /// </summary>
    int? m_positionTop = null;
    int? m_positionBottom = null;
    int? m_positionOutlookAddins = null;
    int? m_positionAlvavikProgramFiles = null;
    int? m_positionAlvavikDataFiles = null;
    int? m_positionAlvavikMainConnectorShim = null;
    int? m_positionOtherRedemptions = null;
    int? m_positionRedemption = null;
    int? m_positionSqlite = null;
    int? m_positionInstalledSoftware = null;
    int? m_positionEventLogs = null;
    int? m_positionAlvavikLogs = null;
    /// <summary>
    /// Character offsets of each log file marker, in text order.
    /// </summary>
    List<int> m_logLocations = new List<int>();

    public GoToMenuGenerator( RichTextBox richTextBox )
    {
      m_richTextBox = richTextBox;
      // Offsets are computed against the text read here, so they only match the box while its text
      // stays the same.
      m_reportText = m_richTextBox.Text;
    }


    /// <summary>
    /// A successful match stores its start in positionFound and moves currentPosition one past it,
    /// so the next heading cannot re-match the same spot. A failed match leaves both unchanged, and
    /// the next heading is searched from the same point. Multiline lets ^ match at any line start.
    /// </summary>
    private void SearchForSection( string regularExpression, ref int? positionFound, ref int currentPosition )
    {
      Regex regex = new Regex( regularExpression, RegexOptions.IgnoreCase | RegexOptions.Multiline );
      Match match = regex.Match( m_reportText, currentPosition );
      if ( match != null && match.Success )
      {
        currentPosition = match.Index + 1;
        positionFound = match.Index;
      }
    }

    /// <summary>
    /// The list is replaced rather than appended to, so repeated calls do not duplicate entries.
    /// currentPosition ends one past the last marker, or stays put if there is none.
    /// </summary>
    private void FindLogFilePositions( ref int currentPosition )
    {
      m_logLocations = new List<int>();

      Regex regex = new Regex( "--------BEGIN FILE--", RegexOptions.Multiline );
      MatchCollection matches = regex.Matches( m_reportText, currentPosition );
      foreach ( Match match in matches )
      {
        currentPosition = match.Index + 1;
        m_logLocations.Add( match.Index );
      }
    }

    public void FindReportSections()
    {
      int currentPosition = 0;

      m_positionTop = 0;
      // Offset of the last character, used by the "End of Report" item.
      m_positionBottom = m_reportText.Length-1;
      SearchForSection( @"^Outlook Add-ins found in Registry", ref m_positionOutlookAddins, ref currentPosition );
      SearchForSection( @"^Alvavik is installed in", ref m_positionAlvavikProgramFiles, ref currentPosition );
      SearchForSection( @"^Alvavik Data Files", ref m_positionAlvavikDataFiles, ref currentPosition );
      SearchForSection( @"^Checking AlvavikMainConnectorShim in Registry", ref m_positionAlvavikMainConnectorShim, ref currentPosition );
      SearchForSection( @"^Checking for other Redemptions in Registry", ref m_positionOtherRedemptions, ref currentPosition );
      SearchForSection( @"^Checking Redemption in Registry", ref m_positionRedemption, ref currentPosition );
      SearchForSection( @"^Sqlite", ref m_positionSqlite, ref currentPosition );
      SearchForSection( @"^Installed Software \(shows software installed via Windows Installer", ref m_positionInstalledSoftware, ref currentPosition );
      // Event Logs is searched on a copy of the position. The Alvavik Log Files search then
      // starts from the same point, so it is found whether it comes before or after Event Logs.
      int tempPosition = currentPosition;
      SearchForSection( @"^Checking Event Logs", ref m_positionEventLogs, ref tempPosition );
      SearchForSection( @"^Alvavik Log Files", ref m_positionAlvavikLogs, ref currentPosition );
      // Log markers are searched from just after the log heading, or from the last earlier heading
      // found if it is missing.
      FindLogFilePositions( ref currentPosition );
    }

    /// <summary>
    /// The Tag holds the offset boxed as an int, which Menu_Click unboxes.
    /// </summary>
    private void AddSingleMenu( ToolStripItemCollection menuCollection, string text, int? position )
    {
      if ( position.HasValue )
      {
        ToolStripMenuItem tempMenuItem = new ToolStripMenuItem( text );
        tempMenuItem.Tag = position;
        menuCollection.Add( tempMenuItem );
        tempMenuItem.Click += new EventHandler( Menu_Click );
      }
    }

    public void AddMenuItems( ToolStripItemCollection menuCollection )
    {
      // The start and end items are added unconditionally and take their Tag from
      // FindReportSections, which must have run so the cast in Menu_Click has a value.
      ToolStripMenuItem tempMenuItem = new ToolStripMenuItem( "Start of Report" );
      tempMenuItem.Tag = m_positionTop;
      menuCollection.Add( tempMenuItem );
      tempMenuItem.Click += new EventHandler( Menu_Click );

      AddSingleMenu( menuCollection, "Outlook Plugins", m_positionOutlookAddins );
      AddSingleMenu( menuCollection, "Alvavik Program Files", m_positionAlvavikProgramFiles );
      AddSingleMenu( menuCollection, "Alvavik Data Files", m_positionAlvavikDataFiles );
      AddSingleMenu( menuCollection, "AlvavikMainConnectorShim", m_positionAlvavikMainConnectorShim );
      AddSingleMenu( menuCollection, "Check for Other Redemptions", m_positionOtherRedemptions );
      AddSingleMenu( menuCollection, "Redemption", m_positionRedemption );
      AddSingleMenu( menuCollection, "User Settings", m_positionSqlite );
      AddSingleMenu( menuCollection, "Installed Software", m_positionInstalledSoftware );
      AddSingleMenu( menuCollection, "Event Logs", m_positionEventLogs );
      // Log file entries appear only when the "Alvavik Logs" heading was found, framed by
      // separators.
      if ( m_positionAlvavikLogs.HasValue )
      {
        ToolStripSeparator separator = new ToolStripSeparator();
        menuCollection.Add( separator );
        AddSingleMenu( menuCollection, "Alvavik Logs", m_positionAlvavikLogs );
        // Created here but added after the loop, so the log entries sit between two separators.
        separator = new ToolStripSeparator();
        for ( int i = 0; i < m_logLocations.Count; i++ )
        {
          AddSingleMenu( menuCollection, GetLogName( i + 1 ), m_logLocations[i] );
          // The break happens after the item with index 11 is added, so at most 12 log items
          // appear. For example, 20 markers give "1st Log" through "12th Log".
          if ( i > 10 )
            break;
        }
        menuCollection.Add( separator );
      }

      tempMenuItem = new ToolStripMenuItem( "End of Report" );
      tempMenuItem.Tag = m_positionBottom;
      menuCollection.Add( tempMenuItem );
      tempMenuItem.Click += new EventHandler( Menu_Click );
    }

    /// <summary>
    /// Turns a 1-based number into a label: 1 gives "1st Log", 3 gives "3rd Log", and 4 and above
    /// use "th", for example "12th Log".
    /// </summary>
    private string GetLogName( int i )
    {
      switch ( i )
      {
        case 1:
          return "1st Log";
        case 2:
          return "2nd Log";
        case 3:
          return "3rd Log";
        default:
          return String.Format( "{0}th Log",i);
      }
    }

    void Menu_Click( object sender, EventArgs e )
    {
      ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
      m_richTextBox.Focus();
      // A zero-length selection at the stored offset places the caret there, and ScrollToCaret
      // brings that line into view.
      m_richTextBox.Select( (int)menuItem.Tag, 0 );
      m_richTextBox.ScrollToCaret();
    }

  }
}
