/*
 * Asks the user to stop the service, then downloads four files from the server named in the
 * streznik setting into the current directory, all at the same time. Each list entry holds the
 * source URL at index 0 and the local relative path at index 1. A shared counter starts at the
 * number of entries, and every completion handler decrements it, including failed ones. The
 * handler that brings it to zero prints the closing prompt, waits for Enter and kills the process.
 * Meanwhile Main sits blocked in Console.Read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;


namespace Updater
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Prepričajte se ali je service Ralrevio izklopljen, če ni ga izklopite.");
            Console.WriteLine("Za nadaljevanje pritisnite tipko Enter");
           
            // The downloads start only after Enter, giving the user time to stop the service.
            Console.ReadLine();
            List<List<string>> lista = new List<List<string>>();
            // The value is joined to the paths as it is, so it must already end with a separator.
            string streznik = System.Configuration.ConfigurationManager.AppSettings["streznik"];
           
            lista.Add(new List<string>(){(streznik + @"RalreVio\posodobitev/SimpleService.exe"), @"SimpleService.exe"});
            lista.Add(new List<string>(){(streznik + @"RalreVio\posodobitev/RALREVIO.exe"), @"RALREVIO.exe"});
            lista.Add(new List<string>(){(streznik + @"RalreVio\posodobitev/ServiceTest.exe"), @"ServiceTest.exe"});
            lista.Add(new List<string>(){(streznik + @"RalreVio/posodobitev/report.html"), @"porocilo/Report.html"});
            
            // Holds the number of downloads still pending; for these four entries, the fourth
            // completion takes it from 1 to 0.
            int stevec = lista.Count();

            foreach (List<string> item in lista)
            {
                // Each file gets its own WebClient, because one client runs only one async
                // download at a time.
                WebClient client = new WebClient();
                client.DownloadFileCompleted+=(o,ee)=>
                                                  {
                                                      Console.WriteLine("Prenašam...");
                                                      // A failed download is reported by file name and
                                                      // still counts toward the total.
                                                      if (ee.Error != null)
                                                          Console.WriteLine(item[1] + ": " + ee.Error.Message);
                                                      // Completion handlers can run on different threads,
                                                      // so the decrement is atomic and only one handler
                                                      // sees zero.
                                                      if (System.Threading.Interlocked.Decrement(ref stevec)==0)
                                                      {
                                                          Console.WriteLine("Končano...");
                                                          Console.WriteLine();
                                                          Console.WriteLine("Sedaj zaženite service");
                                                          Console.WriteLine("Pritisnite Enter če želite zapreti program");
                                                          Console.ReadLine();

                                                          // Kill ends the whole process at once, including the
                                                          // Main thread still waiting in Console.Read.
                                                          System.Diagnostics.Process.GetCurrentProcess().Kill();
                                                      }
                                                  };
                client.DownloadProgressChanged+= (o,ee)=>
                                                     {};
                try
                {
                    // An exception from building the Uri or starting the download is printed, and
                    // the loop goes on with the next file.
                    client.DownloadFileAsync(new Uri(item[0]), Environment.CurrentDirectory + @"\" + item[1]);
                }
                catch (Exception ex)
                {
                    
                    Console.WriteLine(ex.Message);
                }
            }
            // This keeps Main alive while the downloads run; the normal exit is the Kill in the
            // last completion handler.
            Console.Read();

        }

      

       
    }
}
