/*
 * Checks that Engine returns -1 and an empty string before InitializeEngine and serves settings
 * from MT5Core.ini afterward, and that Core's constructor throws FileNotFoundException when that
 * file is missing.
 */
#:package xunit.v3@3.2.2
#:project ../src
using System;
using System.IO;
using MT5Engine;
using Xunit;

public class EngineTests
{
    [Fact]
    public void EngineServesSettingsOnceInitialized()
    {
        Assert.Equal(-1, Engine.GetToken());
        Assert.Equal(String.Empty, Engine.GetKeyValue("Token"));
        Engine.InitializeEngine();
        Assert.True(Engine.Ready());
        Assert.Equal(12345, Engine.GetToken());
        Assert.Equal("12345", Engine.GetKeyValue("Token"));
        Assert.Null(Engine.GetKeyValue("Absent"));
    }

    [Fact]
    public void CoreThrowsWithoutIni()
    {
        String path = Path.Combine(AppContext.BaseDirectory, "MT5Core.ini");
        File.Move(path, path + ".away");
        try
        {
            Assert.Throws<FileNotFoundException>(() => new MT5Core.Core());
        }
        finally
        {
            // Restoring in finally puts the ini back even when the assertion fails, so other tests
            // still find it.
            File.Move(path + ".away", path);
        }
    }
}
