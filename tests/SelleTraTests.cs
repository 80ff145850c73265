/*
 * Checks the logger and the machine id lookup against the HKCU Software\Alvavik key, which the
 * constructor points at a temporary data folder and Dispose removes. The logger test reads the
 * file back and expects DebugToLog and exception entries in it but no Debug entries. The id tests
 * reset the cached id before each read, so the registry value is consulted again.
 */
using System;
using System.IO;
using System.Text;
using Microsoft.Win32;
using SelleTra;
using Xunit;

public class SelleTraTests : IDisposable
{
    readonly string m_dataDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public SelleTraTests()
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Alvavik"))
            key.SetValue("DataFiles", m_dataDir);
    }

    public void Dispose()
    {
        Registry.CurrentUser.DeleteSubKeyTree(@"Software\Alvavik", false);
        // The folder exists only if a test wrote to it, so Delete is guarded.
        if (Directory.Exists(m_dataDir))
            Directory.Delete(m_dataDir, true);
    }

    [Fact]
    public void LoggerAppendsExceptionsAndDebugLinesToTheLogInTheDataFolder()
    {
        AlvavikLogger.Write(Level.DebugToLog, "first line");
        AlvavikLogger.WriteException(Level.Exception, "while testing", new InvalidOperationException("boom"));
        AlvavikLogger.Write(Level.Debug, "not in the file");

        // Read as Encoding.Unicode because the test expects the log in UTF-16.
        string log = Encoding.Unicode.GetString(File.ReadAllBytes(Path.Combine(m_dataDir, "Alvavik.log")));
        Assert.Contains("first line", log);
        Assert.Contains("<DescriptionHint>while testing</DescriptionHint>", log);
        Assert.Contains("<Message>boom</Message>", log);
        Assert.DoesNotContain("not in the file", log);
    }

    [Fact]
    public void XmidIsCreatedOnceAndCleanedFromTheUserKey()
    {
        // Starts without the key, so a new id has to be created and then stored as 32 upper-case
        // hex digits.
        Registry.CurrentUser.DeleteSubKeyTree(@"Software\Alvavik", false);
        XmidLookup.ResetXmidCache();
        Guid created = XmidLookup.Xmid;
        Assert.NotEqual(Guid.Empty, created);
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Alvavik"))
            Assert.Equal(created.ToString("N").ToUpperInvariant(), key.GetValue("XMID"));

        // A braced, mixed-case value is stored by hand; reading it must clean it and write the
        // cleaned form back.
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Alvavik"))
            key.SetValue("XMID", "{01234567-89ab-cdef-0123-456789ABCDEF}");
        XmidLookup.ResetXmidCache();
        Assert.Equal("0123456789ABCDEF0123456789ABCDEF", XmidLookup.XmidString);
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Alvavik"))
            Assert.Equal("0123456789ABCDEF0123456789ABCDEF", key.GetValue("XMID"));
    }

    [Fact]
    public void CleanXmidPadsWithZerosAndCutsLongInput()
    {
        // Characters that aren't hex digits are dropped (x, y and z included), letters become
        // upper case, and the remaining 6 digits are padded with 26 zeros to 32.
        Assert.Equal("ABC12300000000000000000000000000", XmidLookup.CleanXmid("a-b-c-1-2-3 xyz", XmidFillMode.Zeros));
        // 40 characters are cut to 32, so Random fill has nothing to add.
        Assert.Equal(new string('F', 32), XmidLookup.CleanXmid(new string('f', 40), XmidFillMode.Random));
    }
}
