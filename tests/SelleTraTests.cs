using System;
using System.IO;
using Microsoft.Win32;
using SelleTra;
using Xunit;

public class SelleTraTests
{
    [Fact]
    public void CleanXmidPadsWithZerosAndCutsLongInput()
    {
        Assert.Equal("ABC12300000000000000000000000000", XmidLookup.CleanXmid("a-b-c-1-2-3 xyz", XmidFillMode.Zeros));
        Assert.Equal(new string('F', 32), XmidLookup.CleanXmid(new string('f', 40), XmidFillMode.Random));
    }
}
