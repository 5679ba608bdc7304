/*
 * Deletes the database file next to the executable, then rebuilds its schema by running
 * RalreVio.sql through the context before anything else touches it. It then creates a company with
 * two email contacts and one backup, and a schedule that points at that same backup and has one
 * ticket with two reports. It also adds a mask and a target, and writes the whole graph with a
 * single SaveChanges. A second, fresh context reads every set back and prints it. Last, it sets
 * and prints two static Nastavitve values.
 */
using System;
using System.IO;
using RallaVan;

namespace Primer
{
    /// <summary>
    /// Kratek primer knjižnice: podatkovna baza iz RalreVio.sql, zapis in branje prek RalreVioEntities ter nastavitve.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string mapa = AppDomain.CurrentDomain.BaseDirectory;
            // File.Delete does nothing when the file is absent, so the first run and every later
            // one start from an empty database file.
            File.Delete(Path.Combine(mapa, "RalreVio.db"));

            using (RalreVioEntities db = new RalreVioEntities())
            {
                // The script has to run before any entity is added, because SaveChanges needs the
                // tables to exist.
                db.ExecuteStoreCommand(File.ReadAllText(Path.Combine(mapa, "RalreVio.sql")));

                mof_firma firma = new mof_firma { naziv = "Podjetje d.o.o." };
                firma.VarEMail.Add(new VarEMail { Ime = "Ana", Priimek = "Novak", EmailNaslov = "ana@podjetje.example", Zadeva = "Varovanje" });
                firma.VarEMail.Add(new VarEMail { Ime = "Bor", Priimek = "Kos", EmailNaslov = "bor@podjetje.example" });
                VarVarovanje varovanje = new VarVarovanje();
                // The backup is never added to a set on its own; it is saved because it hangs off
                // the company's collection.
                firma.VarVarovanje.Add(varovanje);
                db.AddTomof_firma(firma);

                VarUrnik urnik = new VarUrnik { Zacetek = new DateTime(2026, 12, 13, 22, 0, 0) };
                // The same varovanje instance is used here, so the schedule link and the company's
                // backup end up as one row, not two.
                urnik.VarUrnikVarovanje.Add(new VarUrnikVarovanje { VarVarovanje = varovanje });
                // Konec is five minutes after the schedule start and Datum is that start cut to
                // midnight; Zacetek.Value does not throw because Zacetek was set on the line
                // above.
                VarTicket ticket = new VarTicket { Zacetek = urnik.Zacetek, Konec = urnik.Zacetek.Value.AddMinutes(5), Datum = urnik.Zacetek.Value.Date, SamodejniZagon = true };
                ticket.VarPorocilo.Add(new VarPorocilo());
                ticket.VarPorocilo.Add(new VarPorocilo());
                urnik.VarTicket.Add(ticket);
                db.AddToVarUrnik(urnik);

                db.AddToVarMaska(new VarMaska { Naziv = "geslo", Vrednost = "***", Enkripiranje = true });
                db.AddToVarCilj(new VarCilj());
                // One call inserts every object added since the context opened, together with
                // their links.
                db.SaveChanges();
            }

            // A new context holds no cached objects, so everything printed below is read back from
            // the database.
            using (RalreVioEntities db = new RalreVioEntities())
            {
                foreach (mof_firma firma in db.mof_firma)
                {
                    Console.WriteLine("Firma {0}: {1}", firma.id_firme, firma.naziv);
                    foreach (VarEMail email in firma.VarEMail)
                        Console.WriteLine("  kontakt {0} {1} <{2}>, firma {3}", email.Ime, email.Priimek, email.EmailNaslov, email.mof_firma.naziv);
                    foreach (VarVarovanje varovanje in firma.VarVarovanje)
                        Console.WriteLine("  varovanje {0}", varovanje.IdVarovanja);
                }
                foreach (VarUrnik urnik in db.VarUrnik)
                {
                    Console.WriteLine("Urnik {0}: {1}", urnik.IdUrnik, urnik.Zacetek);
                    foreach (VarUrnikVarovanje uv in urnik.VarUrnikVarovanje)
                        Console.WriteLine("  varovanje {0}", uv.VarVarovanje.IdVarovanja);
                    foreach (VarTicket ticket in urnik.VarTicket)
                        Console.WriteLine("  ticket {0}: {1} - {2}, samodejni zagon {3}, poročil {4}", ticket.IdTicket, ticket.Zacetek, ticket.Konec, ticket.SamodejniZagon, ticket.VarPorocilo.Count);
                }
                foreach (VarMaska maska in db.VarMaska)
                    Console.WriteLine("Maska {0}: {1} = {2}, enkripiranje {3}", maska.IdMaske, maska.Naziv, maska.Vrednost, maska.Enkripiranje);
                foreach (VarCilj cilj in db.VarCilj)
                    Console.WriteLine("Cilj {0}", cilj.IdCilja);
            }

            Nastavitve.idStranke = "1";
            Nastavitve.oddaljeniZagon = "da";
            Console.WriteLine("idStranke {0}, oddaljeniZagon {1}", Nastavitve.idStranke, Nastavitve.oddaljeniZagon);
        }
    }
}
