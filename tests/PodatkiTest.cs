/*
 * Checks that RalreVioEntities saves and reloads mof_firma, VarEMail, VarVarovanje, VarUrnik,
 * VarTicket, VarPorocilo, VarMaska and VarCilj rows together with their links. Each test saves
 * objects through Shrani in one context and reads them back through a new context, so the values
 * come from the database and not from tracked objects.
 */
using System;
using System.Data.Entity.Core;
using System.IO;
using System.Linq;
using RallaVan;
using Xunit;

/// <summary>Each test starts on a fresh database made from RalreVio.sql.</summary>
public class PodatkiTest
{
    /// <summary>
    /// Deleting RalreVio.db and then running RalreVio.sql leaves each test with an empty schema, so
    /// the Single() calls below see only the rows that test saved.
    /// </summary>
    public PodatkiTest()
    {
        string mapa = AppDomain.CurrentDomain.BaseDirectory;
        File.Delete(Path.Combine(mapa, "RalreVio.db"));
        using (RalreVioEntities db = new RalreVioEntities())
            db.ExecuteStoreCommand(File.ReadAllText(Path.Combine(mapa, "RalreVio.sql")));
    }

    /// <summary>
    /// All actions add to the same context and share one SaveChanges call, so an error from any row
    /// surfaces as an exception from that call.
    /// </summary>
    static void Shrani(params Action<RalreVioEntities>[] dodaj)
    {
        using (RalreVioEntities db = new RalreVioEntities())
        {
            foreach (Action<RalreVioEntities> d in dodaj) d(db);
            db.SaveChanges();
        }
    }

    [Fact]
    public void FirmeInKontakti()
    {
        mof_firma firma = new mof_firma { naziv = "Firma" };
        firma.VarEMail.Add(new VarEMail { EmailNaslov = "a@firma.example" });
        firma.VarEMail.Add(new VarEMail { EmailNaslov = "b@firma.example" });
        // The third VarEMail is added without a firm, so it is stored with IdFirma null.
        Shrani(db => db.AddTomof_firma(firma), db => db.AddToVarEMail(new VarEMail { EmailNaslov = "brez@firme.example" }));

        using (RalreVioEntities db = new RalreVioEntities())
        {
            mof_firma f = db.mof_firma.Single();
            // OrderBy makes the comparison independent of the order the collection is loaded in.
            Assert.Equal(new[] { "a@firma.example", "b@firma.example" }, f.VarEMail.Select(e => e.EmailNaslov).OrderBy(e => e));
            VarEMail brez = db.VarEMail.Single(e => e.IdFirma == null);
            Assert.Null(brez.mof_firma);
            // Both linked contacts point to the same firm, so whichever one First returns gives
            // "Firma".
            Assert.Equal("Firma", db.VarEMail.First(e => e.IdFirma != null).mof_firma.naziv);
        }
    }

    [Fact]
    public void KontaktNeobstojeceFirmeJeZavrnjen()
    {
        // No mof_firma row has id 99 in the fresh database, so the store rejects the insert and
        // SaveChanges reports it as UpdateException.
        Assert.Throws<UpdateException>(() => Shrani(db => db.AddToVarEMail(new VarEMail { IdFirma = 99 })));
    }

    [Fact]
    public void VarovanjaInUrniki()
    {
        mof_firma firma = new mof_firma();
        VarVarovanje varovanje = new VarVarovanje();
        firma.VarVarovanje.Add(varovanje);
        VarUrnik urnik = new VarUrnik();
        // The link row holds the varovanje object rather than an id, so its key is filled in when
        // the rows are saved.
        urnik.VarUrnikVarovanje.Add(new VarUrnikVarovanje { VarVarovanje = varovanje });
        Shrani(db => db.AddTomof_firma(firma), db => db.AddToVarUrnik(urnik));

        using (RalreVioEntities db = new RalreVioEntities())
        {
            int id = db.mof_firma.Single().VarVarovanje.Single().IdVarovanja;
            // The reloaded link must point to the same IdVarovanja as the one reached through the
            // firm.
            Assert.Equal(id, db.VarUrnik.Single().VarUrnikVarovanje.Single().VarVarovanje.IdVarovanja);
        }
    }

    [Fact]
    public void TicketiInPorocila()
    {
        // The time has a non-zero seconds part, so the asserts also check that seconds survive the
        // round trip.
        DateTime zacetek = new DateTime(2026, 12, 13, 22, 0, 5);
        VarUrnik urnik = new VarUrnik { Zacetek = zacetek };
        VarTicket ticket = new VarTicket { Zacetek = zacetek, Konec = zacetek.AddMinutes(3), Datum = zacetek.Date, SamodejniZagon = false };
        ticket.VarPorocilo.Add(new VarPorocilo());
        ticket.VarPorocilo.Add(new VarPorocilo());
        urnik.VarTicket.Add(ticket);
        // The second ticket keeps its defaults, so its nullable SamodejniZagon stays null after
        // reload.
        urnik.VarTicket.Add(new VarTicket());
        Shrani(db => db.AddToVarUrnik(urnik));

        using (RalreVioEntities db = new RalreVioEntities())
        {
            // The asserts expect the ticket with two reports to have the lower IdTicket.
            VarTicket[] ticketi = db.VarUrnik.Single().VarTicket.OrderBy(t => t.IdTicket).ToArray();
            Assert.Equal(2, ticketi[0].VarPorocilo.Count);
            Assert.Equal(zacetek, ticketi[0].Zacetek);
            Assert.Equal(zacetek.AddMinutes(3), ticketi[0].Konec);
            Assert.Equal(zacetek.Date, ticketi[0].Datum);
            Assert.False(ticketi[0].SamodejniZagon.Value);
            Assert.Null(ticketi[1].SamodejniZagon);
        }
    }

    [Fact]
    public void MaskeInCilji()
    {
        Shrani(db => db.AddToVarMaska(new VarMaska { Naziv = "a", Vrednost = "1", Enkripiranje = false }),
               db => db.AddToVarMaska(new VarMaska { Naziv = "b" }),
               db => db.AddToVarCilj(new VarCilj()));

        using (RalreVioEntities db = new RalreVioEntities())
        {
            VarMaska a = db.VarMaska.Single(m => m.Naziv == "a");
            Assert.Equal(false, a.Enkripiranje);
            Assert.Equal("1", a.Vrednost);
            // Enkripiranje was never set on "b", so it reloads as null rather than false.
            Assert.Null(db.VarMaska.Single(m => m.Naziv == "b").Enkripiranje);
            // A VarCilj with no values set is still saved as one row.
            Assert.Equal(1, db.VarCilj.Count());
        }
    }
}
