/*
 * Tests GetXIID.Form1 by calling its non-public static Main through reflection with command-line
 * style arguments: start marker, end marker, destination and input file. A second group of four
 * arguments saves a second value. Each test gets its own temp folder for input and output. Dispose
 * deletes that folder and HKCU\SOFTWARE\Alvavik.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using SelleTra;
using Xunit;

public class GetXIIDTests : IDisposable
{
    readonly string m_dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

    public void Dispose()
    {
        Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Alvavik", false);
        Directory.Delete(m_dir, true);
    }

    static int Run(params string[] args)
    {
        MethodInfo main = typeof(GetXIID.Form1).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
        return (int)main.Invoke(null, new object[] { args });
    }

    string Input(string text)
    {
        string path = Path.Combine(m_dir, "in.txt");
        File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public void SavesTheTextBetweenTheMarkersToAFile()
    {
        string output = Path.Combine(m_dir, "out.txt");
        Assert.Equal(0, Run("[", "]", "file://" + output, Input("ab[X1]cd")));
        Assert.Equal("X1", File.ReadAllText(output));
    }

    [Fact]
    public void SavesToTheRegistryWhereXiidLookupReadsIt()
    {
        string input = Input("xiid=<ABC-123>;");
        // "<" and ">" give "ABC-123" for XIID; "xiid=" and ";" give "<ABC-123>" for TrackedXIID.
        Assert.Equal(0, Run("<", ">", "reg://XIID", input, "xiid=", ";", "TrackedXIID", input));
        Assert.Equal("ABC-123", XiidLookup.Xiid);
        Assert.Equal("<ABC-123>", XiidLookup.TrackedXiid);
    }

    [Fact]
    public void ReturnsTheCodeOfTheStepThatFailed()
    {
        // Three arguments give -20, a missing input file -90, markers absent -210, and an end
        // marker before the start marker -230.
        Assert.Equal(-20, Run("a", "b", "c"));
        Assert.Equal(-90, Run("[", "]", "XIID", Path.Combine(m_dir, "missing.txt")));
        Assert.Equal(-210, Run("{", "}", "XIID", Input("no markers")));
        Assert.Equal(-230, Run("[", "]", "XIID", Input("]x[")));
    }
}
