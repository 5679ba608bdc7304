/*
 * Runs Updater.exe under mono in a temporary folder against a local HttpListener that answers each
 * file requested under /RalreVio/posodobitev/ with the body "vsebina <name>". The first run must
 * print no error lines and leave all four files in place, with report.html stored as
 * porocilo/Report.html. The second run makes the server refuse ServiceTest.exe, and its output
 * must name that file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

public class UpdaterTest
{
    /// <summary>
    /// These are the files the server must deliver; report.html is checked in the porocilo
    /// subfolder under the name Report.html.
    /// </summary>
    static readonly string[] Datoteke = { "SimpleService.exe", "RALREVIO.exe", "ServiceTest.exe", "report.html" };

    [Fact]
    public void PrenesePosodobitveVMapo()
    {
        // Port 0 lets the system pick a free port, and the TcpListener is stopped so that
        // HttpListener can bind to that port.
        TcpListener prost = new TcpListener(IPAddress.Loopback, 0);
        prost.Start();
        int port = ((IPEndPoint)prost.LocalEndpoint).Port;
        prost.Stop();
        HttpListener streznik = new HttpListener();
        streznik.Prefixes.Add("http://127.0.0.1:" + port + "/");
        streznik.Start();
        // This is shared with the server thread: null serves every file, while a name makes
        // requests for that file answer 404.
        string manjka = null;
        new Thread(() =>
        {
            while (streznik.IsListening)
            {
                HttpListenerContext c;
                // GetContext throws once streznik.Stop runs in the finally block, which ends the
                // thread.
                try { c = streznik.GetContext(); } catch (Exception) { return; }
                string ime = Path.GetFileName(c.Request.Url.AbsolutePath);
                // A wrong path or the file named in manjka gets status 404, but the body is still
                // written.
                if (c.Request.Url.AbsolutePath != "/RalreVio/posodobitev/" + ime || ime == manjka) c.Response.StatusCode = 404;
                byte[] vsebina = Encoding.UTF8.GetBytes("vsebina " + ime);
                c.Response.OutputStream.Write(vsebina, 0, vsebina.Length);
                c.Response.Close();
            }
        }) { IsBackground = true }.Start();

        string mapa = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(Path.Combine(mapa, "porocilo"));
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updater.exe"), Path.Combine(mapa, "Updater.exe"));
        // The config points the updater's "streznik" setting at the local server and its free
        // port.
        File.WriteAllText(Path.Combine(mapa, "Updater.exe.config"),
            "<configuration><appSettings><add key=\"streznik\" value=\"http://127.0.0.1:" + port + "/\" /></appSettings></configuration>");
        Func<string> posodobi = () =>
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "Updater.exe")
            {
                WorkingDirectory = mapa, UseShellExecute = false,
                RedirectStandardInput = true, RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            // MONO_IOMAP=all makes Mono map file paths case-insensitively.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.AutoFlush = true;
                p.StandardInput.WriteLine();
                string vrstica, izpis = "";
                while ((vrstica = p.StandardOutput.ReadLine()) != null && vrstica != "Končano...") izpis += vrstica + "\n";
                Assert.Equal("Končano...", vrstica);
                p.StandardInput.WriteLine();
                Assert.True(p.WaitForExit(30000));
                return izpis;
            }
        };
        try
        {
            // Error lines are recognised by ": ", so a clean first run must print none.
            Assert.DoesNotContain(": ", posodobi());
            foreach (string ime in Datoteke)
            {
                string cilj = ime == "report.html" ? Path.Combine(mapa, "porocilo", "Report.html") : Path.Combine(mapa, ime);
                Assert.Equal("vsebina " + ime, File.ReadAllText(cilj));
            }
            manjka = "ServiceTest.exe";
            // With ServiceTest.exe answered by 404, the output must hold that name followed by ":
            // ".
            Assert.Contains("ServiceTest.exe: ", posodobi());
        }
        finally
        {
            streznik.Stop();
            Directory.Delete(mapa, true);
        }
    }
}
