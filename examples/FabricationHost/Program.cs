// Stand-in host program for host C (not the host itself): plays the host around add-in 012 and no more.
using System;
using BIM360GlueFabricationAddin;

namespace FabricationHost
{
    /// <summary>
    /// Plays host C: creates the add-in, hands it the signed-in user, asks for the service address
    /// and calls GlueIt with a .dwf/.dwfx the host has exported.
    /// Usage: FabricationHost.exe model.dwf user "OAuth k=\"v\",..."                       (signed request)
    ///        FabricationHost.exe model.dwf user consumerKey consumerSecret accessToken tokenSecret
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3 && args.Length != 6)
            {
                Console.Error.WriteLine("usage: FabricationHost <model.dwf> <user> <signedRequest> | <model.dwf> <user> <consumerKey> <consumerSecret> <accessToken> <tokenSecret>");
                return 2;
            }
            try
            {
                var addin = new GlueFabricationAddin();
                if (args.Length == 3)
                    addin.SetSignRequest(args[2], args[1]);
                else
                    addin.SetUserInfo(args[1], args[2], args[3], args[4], args[5]);
                Console.WriteLine("API end point: " + addin.GetAPIEndPoint());
                addin.GlueIt(args[0]);
                Console.WriteLine("GlueIt returned");
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Add-in call failed: " + ex);
                return 1;
            }
        }
    }
}
