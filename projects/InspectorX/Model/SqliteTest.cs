/*
 * Reports on and maintains SQLite database files in a data directory found through a per-user
 * registry value. GetAlvavikDataDirectory picks the first subdirectory of that value's path that
 * contains set.da and stores it; every base-name path is built from that field. DoTest writes a
 * text report: the directory, an open-and-close check of both files, and the user_settings rows.
 * Errors there become report text rather than exceptions. The maintenance methods open through
 * OpenDatabase, which throws instead. m_report is shared, so registry errors logged by one call
 * also appear in later output.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace InspectorX.Model
{
  internal class SqliteTest
  {
    /// <summary>
    /// Base names resolved inside the chosen data subdirectory. set.da also serves as the marker
    /// for picking that subdirectory.
    /// </summary>
    private const string k_databaseFileName = "set.da";
    private const string k_indexDBFileName = "ind.da";

    /// <summary>
    /// Accumulates for the life of the instance, so DoTest returns everything appended by earlier
    /// calls as well.
    /// </summary>
    StringBuilder m_report = new StringBuilder();

    string m_alvavikDataFilesDirectory = String.Empty;

    /// <summary>
    /// The argument is not used.
    /// </summary>
    public SqliteTest( InspectorX.Controller.ControllerBase report )
    {
    }

    /// <summary>
    /// Deletes the settings whose key names a width or size from user_settings in set.da, so
    /// Alvavik starts at its default width.
    /// </summary>
    public void RemoveAlvavikSizeSettings()
    {
      using ( SQLiteConnection connection = OpenDatabase( k_databaseFileName ) )
      using ( SQLiteCommand command = new SQLiteCommand( "delete from user_settings where key like @width or key like @size", connection ) )
      {
        // The % wildcards match the word anywhere in the key. SQLite's LIKE ignores ASCII case by
        // default, so a key such as "windowWidth" is deleted.
        command.Parameters.AddWithValue( "@width", "%width%" );
        command.Parameters.AddWithValue( "@size", "%size%" );
        command.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Runs ANALYZE on the named database in the Alvavik data directory and returns the number of
    /// statistics rows it wrote (ANALYZE itself reports no changed rows).
    /// </summary>
    public int UpdateSqliteStatistics( string databaseFileName )
    {
      using ( SQLiteConnection connection = OpenDatabase( databaseFileName ) )
      using ( SQLiteCommand command = new SQLiteCommand( "ANALYZE", connection ) )
      {
        command.ExecuteNonQuery();
        command.CommandText = "select count(*) from sqlite_stat1";
        return Convert.ToInt32( command.ExecuteScalar() );
      }
    }

    /// <summary>
    /// Runs the statement the given number of times, reading every row it returns, and times the
    /// runs only (not opening the database).
    /// </summary>
    public QueryPerformanceResult CheckQueryPerformance( string sql, string databasePath, int iterations )
    {
      // Takes a full path rather than a base name and does not consult the registry, so it works
      // on any existing file.
      using ( SQLiteConnection connection = new SQLiteConnection( GetConnectionString( databasePath ) ) )
      using ( SQLiteCommand command = new SQLiteCommand( sql, connection ) )
      {
        connection.Open();
        System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
        for ( int i = 0; i < iterations; i++ )
        {
          using ( SQLiteDataReader reader = command.ExecuteReader() )
          {
            // Stepping through every row makes each run execute the whole query, because the
            // reader only advances as rows are read.
            while ( reader.Read() )
            {
            }
          }
        }
        return new QueryPerformanceResult { TotalTime = stopwatch.Elapsed };
      }
    }

    /// <summary>
    /// Re-reads the registry on every call and returns an open connection that the caller must
    /// dispose.
    /// </summary>
    private SQLiteConnection OpenDatabase( string fileBaseName )
    {
      if ( !GetAlvavikDataDirectory() )
      {
        // Appending m_report carries into the message any registry error text that
        // GetAlvavikDataDirectory just recorded.
        throw new ApplicationException( "Failed to get Alvavik directory from Registry " + m_report );
      }
      SQLiteConnection connection = new SQLiteConnection( GetConnectionString( GetFullDatabasePath( fileBaseName ) ) );
      connection.Open();
      return connection;
    }

    public class QueryPerformanceResult
    {
      public TimeSpan TotalTime { get; set; }
    }

    void AddLineToReport( string line )
    {
      m_report.Append( "\t" );
      m_report.AppendLine( line );
    }

    public string DoTest()
    {
      try
      {
        if ( !GetAlvavikDataDirectory() )
        {
          m_report.AppendLine( "Failed to get Alvavik directory from Registry" );
          return m_report.ToString();
        }

        m_report.AppendLine();
        AddLineToReport( String.Format( "Alvavik directory is {0}", m_alvavikDataFilesDirectory ) );
        // With FailIfMissing, a missing file makes Open throw. The catch below records it, and the
        // later steps, including the user settings, are skipped.
        TryToOpenDatabase( k_databaseFileName );
        TryToOpenDatabase( k_indexDBFileName );
        m_report.AppendLine();
        AddLineToReport( "User Settings:" );
        ShowUserSettings();
      }
      catch ( Exception ex )
      {
        // ToString includes the exception type and stack trace, not just the message.
        m_report.AppendLine( ex.ToString() );
      }
      return m_report.ToString();
    }


    private string GetFullDatabasePath( string fileBaseName )
    {
      return Path.Combine( m_alvavikDataFilesDirectory, fileBaseName );
    }

    private string GetConnectionString( string fullPath )
    {
      // FailIfMissing=True makes Open fail instead of creating an empty database at the path.
      return @"Data Source=" + fullPath + ";Pooling=True;FailIfMissing=True";
    }

    private void TryToOpenDatabase( string fileBaseName )
    {
      m_report.AppendLine();
      AddLineToReport( String.Format( "Trying to open {0}", fileBaseName ) );
      string fullPath = GetFullDatabasePath( fileBaseName );
      AddLineToReport( String.Format( "Full path is {0}", fullPath ) );
      string connectionString = GetConnectionString( fullPath );
      AddLineToReport( String.Format( "Connection String is {0}", connectionString ) );
      using ( SQLiteConnection connection = new SQLiteConnection( connectionString ) )
      {
        // Opened and closed only to prove the file can be opened. Success is logged only if
        // neither call throws.
        connection.Open();
        connection.Close();
      }
      AddLineToReport( String.Format( "Successfully opened and closed {0}", fileBaseName ) );
    }

    private bool GetAlvavikDataDirectory()
    {
      try
      {
        // Subdirectories are checked in the order Directory.GetDirectories returns them, and the
        // first one holding set.da wins. Any exception during the lookup is appended to the report
        // and yields false. If no subdirectory qualifies, false is returned with nothing recorded.
        using ( RegistryKey alvavikKey = Registry.CurrentUser.OpenSubKey( @"Software\Alvavik") )
        {        
          string dataDir = alvavikKey.GetValue( "DataFiles", null ) as string;
          String[] subDirs = Directory.GetDirectories( dataDir );
          foreach ( string subDir in subDirs )
          {
            string filename = Path.Combine( subDir, k_databaseFileName);
            if ( File.Exists( filename ) )
            {
              m_alvavikDataFilesDirectory = subDir;
              return true;
            }
          }
        }
      }
      catch ( Exception ex )
      {
        m_report.AppendFormat( "Error getting Alvavik Directory {0}", ex.ToString() );
      }
      return false;
    }

    private void ShowUserSettings()
    {
      DataTable dataTable;
      string connectionString = GetConnectionString( GetFullDatabasePath( k_databaseFileName ) );
      using ( SQLiteConnection connection = new SQLiteConnection( connectionString ) )
      {
        using ( SQLiteDataAdapter adapter = new SQLiteDataAdapter( " select key, value from user_settings ", connection ) )
        {
          dataTable = new DataTable();
          // Fill opens the closed connection itself and closes it again when done.
          adapter.Fill( dataTable );
        }
      }

      if ( dataTable == null )
      {
        m_report.AppendLine( "***Couldn't read user Settings!***" );
        return;
      }
      // An empty table produces a marker line in place of the list.
      if ( dataTable.Rows.Count <= 0 )
      {
        m_report.AppendLine( "***User Settings Table doesn't have any rows!***" );
        return;
      }

      foreach ( DataRow row in dataTable.Rows )
      {
        // Column 0 is the key and column 1 the value, one tab-indented line per row.
        AddLineToReport( String.Format( "{0} : {1}", row[0], row[1] ) );
      }

    }

  }
}
