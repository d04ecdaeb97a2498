// Stands in for Microsoft SQL Server: listens for TDS clients on 127.0.0.1 and runs their T-SQL on a private MariaDB.
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace SqlServer;

public static class Program
{
    public static int Main(string[] args)
    {
        // Numbers and dates are written into SQL text and read from T-SQL the same way on every machine.
        System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
        System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
        // The same executable also acts as sqlcmd when its first argument is sqlcmd, whereas SQL
        // Server ships sqlcmd as a separate program.
        if (args.Length > 0 && args[0].Equals("sqlcmd", StringComparison.OrdinalIgnoreCase))
            return SqlCmd.Run(args.Skip(1).ToArray());

        int port = 1433;
        string data = Path.Combine(AppContext.BaseDirectory, "data");
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--port": case "-p": port = int.Parse(args[++i]); break;
                case "--data": case "-d": data = args[++i]; break;
                default:
                    if (int.TryParse(args[i], out int p)) port = p;
                    else { Console.Error.WriteLine("usage: SqlServer [--port N] [--data DIR] | SqlServer sqlcmd -S server -U user -P password -i file -o file"); return 2; }
                    break;
            }
        }

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        var maria = new MariaDb(data);
        try { maria.Start(); }
        catch (Exception) { maria.Stop(); throw; }
        using (var c = new MySqlConnector.MySqlConnection(maria.ConnectionString()))
        {
            c.Open();
            Catalog.InstallHelpers(c);
        }
        string pidFile = Path.Combine(maria.DataDir, "sqlserver.pid");
        File.WriteAllText(pidFile, Environment.ProcessId.ToString());

        var stopped = new ManualResetEventSlim();
        int stopping = 0;
        void Stop()
        {
            if (Interlocked.Exchange(ref stopping, 1) == 1) { stopped.Wait(); return; }
            try { listener.Stop(); } catch (Exception) { }
            maria.Stop();
            try { File.Delete(pidFile); } catch (Exception) { }
            stopped.Set();
        }
        using var term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, ctx => { ctx.Cancel = true; Stop(); });
        using var intr = PosixSignalRegistration.Create(PosixSignal.SIGINT, ctx => { ctx.Cancel = true; Stop(); });
        AppDomain.CurrentDomain.ProcessExit += (_, _) => Stop();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port} (data in {maria.DataDir})");
        Console.Out.Flush();

        var accept = new Thread(() =>
        {
            while (!stopped.IsSet)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { break; }
                client.NoDelay = true;
                var t = new Thread(() =>
                {
                    try
                    {
                        using var s = new Session(client, maria);
                        s.Run();
                    }
                    catch (Exception ex) { Console.Error.WriteLine(ex.Message); }
                    finally { client.Dispose(); }
                }) { IsBackground = true };
                t.Start();
            }
        }) { IsBackground = true };
        accept.Start();
        stopped.Wait();
        return 0;
    }
}
