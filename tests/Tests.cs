/*
 * xUnit tests call Autofill.SampleLookup and Export.SampleExport directly. The lookup tests map
 * known keys to account and company, and expect null for unknown or lower-case keys. Each
 * ExportTests instance writes into its own temporary folder, which Dispose deletes.
 */
using System;
using System.IO;
using CustomCodeSamples;
using Xunit;

public class AutofillTests
{
    [Theory]
    [InlineData("123ABC", "253642", "Tech Type Interfaces")]
    [InlineData("232BCB", "293767", "Lowgarden & Powers")]
    public void KnownKeyGivesAccountAndCompany(string key, string account, string company) =>
        Assert.Equal(new[] { account, company }, new Autofill().SampleLookup(key, null, null));

    /// <summary>
    /// Passing "123ABC" in the other two arguments shows that they do not make an unmatched key
    /// succeed.
    /// </summary>
    [Theory]
    [InlineData("999ZZZ")]
    [InlineData("123abc")]
    public void UnknownOrLowerCaseKeyGivesNull(string key) =>
        Assert.Null(new Autofill().SampleLookup(key, "123ABC", "123ABC"));
}

public class ExportTests : IDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory().FullName;

    public void Dispose() => Directory.Delete(_folder, true);

    [Fact]
    public void TwoExportsAppendBothBlocks()
    {
        string path = Path.Combine(_folder, "out");
        Assert.Equal("", new Export().SampleExport(path, new[] { "253642", "Tech Type Interfaces" }));
        Assert.Equal("", new Export().SampleExport(path, new[] { "905767" }));
        // Each call appends a header line and then its values with no separators, so the second
        // block starts directly after the first.
        Assert.Equal("Custom Export Sample\n253642Tech Type InterfacesCustom Export Sample\n905767",
            File.ReadAllText(path + ".txt"));
    }

    [Fact]
    public void FailuresComeBackAsMessages()
    {
        Assert.NotEmpty(new Export().SampleExport(Path.Combine(_folder, "missing", "out"), new[] { "1" }));
        Assert.NotEmpty(new Export().SampleExport(Path.Combine(_folder, "out"), null));
        // The failed calls must leave no output file behind.
        Assert.False(File.Exists(Path.Combine(_folder, "out.txt")));
    }
}
