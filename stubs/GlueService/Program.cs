// Stand-in for the web service the add-ins talk to (not the real service): one small HTTP server on the
// loopback address, answering from in-memory state (ServiceState) seeded from users.json beside it.
//
// Usage: mono GlueService.exe [prefix] [data-file]   (default prefix http://localhost:62763/, where the
// REST client's LocalExpress environment points; default data file users.json beside the program).
//
// Dispatch, in this order (GlueServer.Dispatch):
//   1. sign-in service paths  /api/accounts/v1/..., /api/validate/v1/..., /api/oauth/v1/...  -> OxygenHandler
//   2. SOAP: any request carrying a SOAPAction header, or Content-Type application/soap+xml
//      -> partial method GlueServer.HandleSoap(HttpListenerContext, string body, ref bool handled)
//      (written in its own file, SoapHandler.cs; the SOAP URL setting may use any path).
//   3. everything else -> RestHandler (the V2 "*.json" calls and the /v3/ calls of the REST client).
using System;
using System.Threading;

namespace GlueService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : GlueServer.DefaultPrefix;
            var dataFile = args.Length > 1 ? args[1] : null;
            using (var server = new GlueServer(dataFile))
            {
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
