/*
 * Checks that clSettings falls back to its defaults when Config.xml is missing. It also checks
 * that values set through its properties are stored for a new instance to read, and that storing
 * them keeps other sections.
 */
using System;
using System.IO;
using Flex_Programmer;
using Xunit;

/// <summary>
/// Every test starts with no Config.xml; one class, so they never run in parallel.
/// </summary>
public class SettingsTests
{
    public SettingsTests()
    {
        // File.Delete does nothing when the file is absent, so every test starts clean, including
        // on a first run.
        File.Delete(Path.Combine(AppContext.BaseDirectory, "Config.xml"));
    }

    [Fact]
    public void GetWithoutConfigLeavesDefaults()
    {
        clSettings settings = new clSettings();
        settings.Get();
        Assert.Equal("A", settings.Prefix);
        Assert.Equal("6", settings.SerialNumberLength);
        Assert.Equal("000001", settings.SerialNumber);
    }

    [Fact]
    public void SetPropertiesAreReadBackByNewInstance()
    {
        // Get is never called here: each property setter alone must store its value.
        clSettings settings = new clSettings();
        settings.Prefix = "B";
        settings.SerialNumberLength = "4";
        settings.SerialNumber = "0042";

        clSettings loaded = new clSettings();
        loaded.Get();
        Assert.Equal("B", loaded.Prefix);
        Assert.Equal("4", loaded.SerialNumberLength);
        Assert.Equal("0042", loaded.SerialNumber);
    }

    [Fact]
    public void SavingKeepsOtherSectionsAndMissingNamesGiveDefaults()
    {
        Config.Settings config = new Config.Settings();
        config.PutSettings("Other", new[] { "szName" }, new[] { "x" });
        // The setter stores under szPrefix in the TransponderConfig section, and the Other section
        // written just before must survive that save.
        new clSettings().Prefix = "C";

        Assert.Equal(new[] { "x", "d" }, config.GetSettings("Other", new[] { "szName", "szMissing" }, new[] { "-", "d" }));
        Assert.Equal(new[] { "C" }, config.GetSettings("TransponderConfig", new[] { "szPrefix" }, new[] { "-" }));
    }
}
