/*
 * Checks that the Nastavitve registry-backed string settings read as empty once their keys are
 * gone and return the last value assigned. xUnit builds a new instance for each test, so the
 * constructor and Dispose clear the keys before and after every test.
 */
using System;
using Microsoft.Win32;
using RallaVan;
using Xunit;

public class NastavitveTest : IDisposable
{
    /// <summary>
    /// Calling Dispose here also clears values left over from an earlier, interrupted run.
    /// </summary>
    public NastavitveTest() { Dispose(); }

    public void Dispose()
    {
        // The false argument keeps a missing key from throwing, so clean-up works on an empty
        // registry too.
        Registry.CurrentUser.DeleteSubKeyTree(Nastavitve.RegKey, false);
        Registry.LocalMachine.DeleteSubKeyTree(Nastavitve.RegKeyLM, false);
        Registry.CurrentUser.DeleteSubKeyTree(Nastavitve.RegKeyLM, false);
    }

    [Fact]
    public void UporabniskeNastavitveSeVrnejo()
    {
        Assert.Equal("", Nastavitve.idStranke);
        Assert.Equal("", Nastavitve.oddaljeniZagon);
        Nastavitve.idStranke = "7";
        Nastavitve.oddaljeniZagon = "da";
        Assert.Equal("7", Nastavitve.idStranke);
        Assert.Equal("da", Nastavitve.oddaljeniZagon);
    }

    [Fact]
    public void IdStrankeLMSeVrneTudiKoKljucaSeNi()
    {
        Assert.Equal("", Nastavitve.idStrankeLM);
        Nastavitve.idStrankeLM = "42";
        Assert.Equal("42", Nastavitve.idStrankeLM);
    }
}
