/*
 * Tests SqliteTest and AlvavikDataFiles against a throwaway data folder. The constructor makes a
 * random temp folder holding an empty "a" subfolder and a "user" subfolder. It fills set.da and
 * ind.da in "user" and points HKCU\Software\Alvavik DataFiles at the folder. Dispose deletes the
 * key, the folder and any backup zip in the temp folder named after it, so each test starts from
 * the same two databases.
 */
using System;
using System.Data.SQLite;
using System.IO;
using InspectorX.Model;
using Microsoft.Win32;
using Xunit;

public class DataTests : IDisposable
{
    readonly string m_dataDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly string m_userDir;

    public DataTests()
    {
        // An empty subfolder first: the data folder is the subfolder that holds set.da.
        Directory.CreateDirectory(Path.Combine(m_dataDir, "a"));
        m_userDir = Directory.CreateDirectory(Path.Combine(m_dataDir, "user")).FullName;
        // Three settings; the reset test expects only Language to remain, so SidebarWidth and
        // WindowSize are the ones counted as size settings.
        Sql("set.da", "create table user_settings(key, value); insert into user_settings values ('SidebarWidth', '400'), ('WindowSize', '3'), ('Language', 'en')");
        // One table with one index, so after statistics are gathered sqlite_stat1 holds the single
        // row "item item_subject" checked at 562.
        Sql("ind.da", "create table item(id, subject); create index item_subject on item(subject); insert into item values (1, 'a'), (2, 'b')");
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Alvavik"))
            key.SetValue("DataFiles", m_dataDir);
    }

    public void Dispose()
    {
        Registry.CurrentUser.DeleteSubKeyTree(@"Software\Alvavik", false);
        if (Directory.Exists(m_dataDir))
            Directory.Delete(m_dataDir, true);
        // The pattern starts with this test's random folder name, so it matches only zips made
        // from this data folder.
        foreach (string zip in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(m_dataDir) + " backup *.zip"))
            File.Delete(zip);
    }

    object Sql(string database, string sql)
    {
        using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(m_userDir, database)))
        using (var command = new SQLiteCommand(sql, connection))
        {
            connection.Open();
            // ExecuteScalar gives the first column of the first row, or null when there is none;
            // SQLite integers come back as long, hence 6L at 570.
            return command.ExecuteScalar();
        }
    }

    [Fact]
    public void ResetWidthRemovesOnlyTheSizeSettings()
    {
        new SqliteTest(null).RemoveAlvavikSizeSettings();
        Assert.Equal("Language", Sql("set.da", "select group_concat(key) from user_settings"));
    }

    [Fact]
    public void SpeedUpIndexesAnalyzesTheIndexDatabase()
    {
        Assert.Equal(1, new SqliteTest(null).UpdateSqliteStatistics("ind.da"));
        Assert.Equal("item item_subject", Sql("ind.da", "select tbl || ' ' || idx from sqlite_stat1"));
    }

    [Fact]
    public void TestPerformanceRunsTheStatementTheGivenNumberOfTimes()
    {
        var result = new SqliteTest(null).CheckQueryPerformance("insert into item values (3, 'c')", Path.Combine(m_userDir, "ind.da"), 4);
        Assert.True(result.TotalTime > TimeSpan.Zero);
        // Two rows from the constructor plus four runs of the insert: 2 + 4 = 6.
        Assert.Equal(6L, Sql("ind.da", "select count(*) from item"));
    }

    [Fact]
    public void ClearDataFilesRemovesTheFolderAfterZippingABackup()
    {
        Assert.True(new AlvavikDataFiles().DeleteAlvavikDataFiles(true));
        Assert.False(Directory.Exists(m_dataDir));
        // Exactly one backup zip must exist, and its entries are named relative to the data
        // folder, as "user/set.da".
        string zip = Assert.Single(Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(m_dataDir) + " backup *.zip"));
        using (var zipFile = new ICSharpCode.SharpZipLib.Zip.ZipFile(zip))
            Assert.True(zipFile.FindEntry("user/set.da", true) >= 0);

        // The folder is already gone, so a second call returns false.
        Assert.False(new AlvavikDataFiles().DeleteAlvavikDataFiles(false));
    }

    [Fact]
    public void ReportSectionListsTheUserSettings()
    {
        string report = new SqliteTest(null).DoTest();
        Assert.Contains("Successfully opened and closed ind.da", report);
        Assert.Contains("\tSidebarWidth : 400", report);
    }

    [Fact]
    public void AMissingIndexDatabaseFailsTheReportAndIsNotCreated()
    {
        // The report must fail for ind.da and must not leave a new empty file behind.
        File.Delete(Path.Combine(m_userDir, "ind.da"));
        Assert.DoesNotContain("Successfully opened and closed ind.da", new SqliteTest(null).DoTest());
        Assert.False(File.Exists(Path.Combine(m_userDir, "ind.da")));
    }

    [Fact]
    public void WithoutADataFolderTheJobsFailAndCreateNoDatabase()
    {
        // With set.da gone no subfolder holds it, so no data folder is found even though the
        // registry value is set.
        File.Delete(Path.Combine(m_userDir, "set.da"));
        Assert.Contains("Failed to get Alvavik directory from Registry", new SqliteTest(null).DoTest());
        Assert.Throws<ApplicationException>(() => new SqliteTest(null).RemoveAlvavikSizeSettings());
    }
}
