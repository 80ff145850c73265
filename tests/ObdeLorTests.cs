/*
 * Checks two helpers: clearing a folder table disposes every disposable value, skips the other
 * values, empties the table and accepts null; the custom exception shows its HRESULT in hex before
 * the message and keeps it in HResult.
 */
using System;
using System.Collections;
using ObdeLor;
using Xunit;

public class ObdeLorTests
{
    /// <summary>
    /// Records whether Dispose ran.
    /// </summary>
    class Folder : IDisposable
    {
        public bool Disposed;
        public void Dispose() { Disposed = true; }
    }

    [Fact]
    public void ClearFolderCollectionDisposesTheValuesAndEmptiesTheTable()
    {
        Folder inbox = new Folder();
        Hashtable folders = new Hashtable { { "inbox", inbox }, { "name", "not disposable" } };
        CollectionManager.ClearFolderCollection(folders);
        Assert.True(inbox.Disposed);
        Assert.Empty(folders);
        // A null table must not throw.
        CollectionManager.ClearFolderCollection(null);
    }

    [Fact]
    public void XExceptionShowsTheHResultBeforeTheMessage()
    {
        XException e = new XException(-1, "MAPI failed");
        // -1 is shown as 0xFFFFFFFF, its unsigned 32-bit hex form.
        Assert.Equal("(HRESULT:0xFFFFFFFF) MAPI failed", e.Message);
        Assert.Equal(-1, e.HResult);
    }
}
