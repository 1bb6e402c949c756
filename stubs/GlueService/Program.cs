// Stand-in for the web service the add-ins talk to (not the real service): one small HTTP server on the
// loopback address, answering from in-memory state (ServiceState) seeded from users.json beside it.
//
// Usage: mono GlueService.exe [prefix] [data-file] [--model FILE ...]   (default prefix
// http://localhost:62763/, where the REST client's LocalExpress environment points; default data file
// users.json beside the program; each --model FILE is put in the first project as a single model, as if
// uploaded, so a host example can open it without an upload of its own).
//
// Dispatch, in this order (GlueServer.Dispatch):
//   1. sign-in service paths  /api/accounts/v1/..., /api/validate/v1/..., /api/oauth/v1/...  -> OxygenHandler
//   2. SOAP: any request carrying a SOAPAction header, or Content-Type application/soap+xml
//      -> partial method GlueServer.HandleSoap(HttpListenerContext, string body, ref bool handled)
//      (written in its own file, SoapHandler.cs; the SOAP URL setting may use any path).
//   3. everything else -> RestHandler (the V2 "*.json" calls and the /v3/ calls of the REST client).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace GlueService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var files = new List<string>();
            var positional = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--model" && i + 1 < args.Length)
                    files.Add(args[++i]);
                else
                    positional.Add(args[i]);
            }

            var prefix = positional.Count > 0 ? positional[0] : GlueServer.DefaultPrefix;
            var dataFile = positional.Count > 1 ? positional[1] : null;
            using (var server = new GlueServer(dataFile))
            {
                var project = server.State.Projects[0];
                var owner = server.State.Users.First(u => u.Accounts.Contains(project.AccountHost));
                foreach (var file in files)
                {
                    var model = new Model { Id = Guid.NewGuid(), ProjectId = project.Id, Name = Path.GetFileName(file) };
                    model.Versions.Add(new ModelVersion { Id = Guid.NewGuid(), Number = 1, Data = File.ReadAllBytes(file), ContentType = "application/octet-stream", Created = DateTime.UtcNow, CreatedBy = owner.Id });
                    server.State.Models.Add(model);
                    Console.WriteLine("Model " + model.Name + " in " + project.Name);
                }

                server.Start(prefix);
                Console.WriteLine("GlueService listening on " + prefix);
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
            return 0;
        }
    }
}
