// Stands in for HMRC's VAT (Making Tax Digital) API: an HTTP server on 127.0.0.1 serving the
// VAT obligations and VAT return endpoints the program calls, with the API's checks and errors.
using System.Globalization;
using System.Net;

namespace Hmrc
{
    /// <summary>
    /// Usage: Hmrc [--port N] [--token T] [--stagger 1|2|3] [--data FILE]
    /// The port defaults to 8790. With --token the bearer token must match it; without it any
    /// bearer token is taken. The stagger picks the quarter ends (1: Mar/Jun/Sep/Dec, 2: Jan/Apr/
    /// Jul/Oct, 3: Feb/May/Aug/Nov). With --data the filed returns are kept in that file, so a
    /// period stays filed across restarts.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8790;
            string token = null;
            int stagger = 1;
            string dataFile = null;
            for (int i = 0; i < args.Length; i++)
            {
                string next = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--port": port = int.Parse(next, CultureInfo.InvariantCulture); i++; break;
                    case "--token": token = next; i++; break;
                    case "--stagger": stagger = int.Parse(next, CultureInfo.InvariantCulture); i++; break;
                    case "--data": dataFile = next; i++; break;
                    default:
                        Console.Error.WriteLine("usage: Hmrc [--port N] [--token T] [--stagger 1|2|3] [--data FILE]");
                        return 2;
                }
            }
            if (stagger < 1 || stagger > 3)
            {
                Console.Error.WriteLine("stagger must be 1, 2 or 3");
                return 2;
            }
            VatService service = new VatService(token, stagger, dataFile);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port.ToString(CultureInfo.InvariantCulture) + "/");
            listener.Start();
            Console.WriteLine("HMRC VAT API stand-in listening on http://127.0.0.1:" + port.ToString(CultureInfo.InvariantCulture) + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    service.Handle(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    try
                    {
                        Responses.Error(context.Response, 500, "INTERNAL_SERVER_ERROR", "An internal server error occurred");
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
