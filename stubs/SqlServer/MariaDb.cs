// Stands in for Microsoft SQL Server: starts and stops the private MariaDB server that holds the data.
using System.Diagnostics;

namespace SqlServer;

public sealed class MariaDb
{
    public string DataDir;
    public string Socket;
    Process _proc;

    public MariaDb(string dataDir)
    {
        DataDir = Path.GetFullPath(dataDir);
        Socket = Path.Combine(DataDir, "mysqld.sock");
        if (Socket.Length > 100) Socket = Path.Combine(Path.GetTempPath(), "sqlsrv-" + (uint)DataDir.GetHashCode() + ".sock");
    }

    public string ConnectionString(string database = null) =>
        $"Server={Socket};Protocol=Unix;User ID=root;Database={database ?? ""};AllowUserVariables=true;UseAffectedRows=false;" +
        "TreatTinyAsBoolean=true;GuidFormat=None;AllowZeroDateTime=false;ConvertZeroDateTime=true;DefaultCommandTimeout=0;" +
        "Pooling=true;MaximumPoolSize=200;CharacterSet=utf8mb4;IgnorePrepare=true;AllowLoadLocalInfile=false";

    static string UserName() => Environment.UserName;

    public void Start()
    {
        string db = Path.Combine(DataDir, "db");
        Directory.CreateDirectory(DataDir);
        StopStale();
        if (!Directory.Exists(Path.Combine(db, "mysql")))
        {
            Directory.CreateDirectory(db);
            Run("mariadb-install-db", $"--no-defaults --datadir=\"{db}\" --user={UserName()} --auth-root-authentication-method=normal --skip-test-db");
        }
        string tmp = Path.Combine(DataDir, "tmp");
        Directory.CreateDirectory(tmp);
        // mariadbd runs with grant tables skipped, so any user name and password are let in,
        // unlike SQL Server, which refuses a login it does not know. Networking is off as well, so
        // clients reach the database only through the socket, not over TCP.
        var psi = new ProcessStartInfo("mariadbd",
            $"--no-defaults --datadir=\"{db}\" --socket=\"{Socket}\" --skip-networking --user={UserName()} --tmpdir=\"{tmp}\" " +
            $"--pid-file=\"{Path.Combine(DataDir, "mariadbd.pid")}\" --log-error=\"{Path.Combine(DataDir, "mariadbd.err")}\" " +
            "--lower-case-table-names=1 --skip-grant-tables --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci " +
            "--sql-mode=NO_ENGINE_SUBSTITUTION --innodb-strict-mode=0 " +
            "--transaction-isolation=READ-COMMITTED --max-connections=500 --innodb-buffer-pool-size=128M --innodb-log-file-size=48M " +
            "--innodb-flush-log-at-trx-commit=2 --log-bin-trust-function-creators=1 --max-allowed-packet=256M --skip-log-bin " +
            "--group-concat-max-len=1048576 --explicit-defaults-for-timestamp=1 --div-precision-increment=12")
        { UseShellExecute = false };
        _proc = Process.Start(psi);
        for (int i = 0; i < 600; i++)
        {
            if (_proc.HasExited) throw new Exception("mariadbd stopped; see " + Path.Combine(DataDir, "mariadbd.err"));
            try
            {
                using var c = new MySqlConnector.MySqlConnection(ConnectionString());
                c.Open();
                return;
            }
            catch (MySqlConnector.MySqlException) { Thread.Sleep(100); }
        }
        throw new Exception("mariadbd did not start");
    }

    /// <summary>Stops a mariadbd left running on this data folder by an earlier run that died.</summary>
    void StopStale()
    {
        string pidFile = Path.Combine(DataDir, "mariadbd.pid");
        if (!File.Exists(pidFile)) return;
        if (int.TryParse(File.ReadAllText(pidFile).Trim(), out int pid))
        {
            try
            {
                string cmd = File.ReadAllText($"/proc/{pid}/cmdline");
                if (cmd.Contains("mariadbd") && cmd.Contains(DataDir))
                {
                    var p = Process.GetProcessById(pid);
                    p.Kill();
                    p.WaitForExit(30000);
                }
            }
            catch (Exception) { }
        }
        File.Delete(pidFile);
    }

    static void Run(string file, string args)
    {
        var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
        string err = p.StandardError.ReadToEnd();
        p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        if (p.ExitCode != 0) throw new Exception(file + " failed: " + err);
    }

    public void Stop()
    {
        if (_proc == null || _proc.HasExited) return;
        try
        {
            Process.Start("kill", "-TERM " + _proc.Id).WaitForExit();
            if (!_proc.WaitForExit(30000)) _proc.Kill();
        }
        catch (Exception) { }
    }
}
