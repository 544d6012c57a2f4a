/*
 * Opens a session with an InsERT.Navireo COM object for an ERP database and keeps the resulting
 * state in a Wejcie instance. Open builds connection strings from the Wejcie configuration and may
 * open a SqlConnection to master. It then looks up the operator ID for the configured login and
 * either reuses the static COM object from an earlier login or creates and logs in a new one on a
 * dedicated STA thread. Failures are reported through ErrMsg, with TCP-related SQL messages
 * reworded by GetError. Dispose, GetSQLConn and ChangeDatabase work on what Open stored in Dane.
 */
using emo.Context;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Net.NetworkInformation;
using emo.Connection.Connection.Helpers;
using emo.Connection.Connection.Configuration;
using InsERT;

namespace lormeVan.Set.Connection
{
    /// <summary>
    /// Holds the input configuration and the live objects that Navireo.Open fills in; one instance
    /// is shared through the Dane property.
    /// </summary>
    public class Wejcie
    {
        /// <summary>
        /// Set by Open only when the master connection check succeeds, so it stays null otherwise;
        /// Dispose closes it and clears it again.
        /// </summary>
        public SqlConnection sqlConn { get; set; }
        public string ErpDB { get; set; }
        public string EmoDB { get; set; }
        /// <summary>
        /// Receives the logged-in COM object, either a new one or the shared ConnStat.
        /// </summary>
        public object Conn { get; set; }
        public object Trans { get; set; }
        public IDbConnectionConfigurationParameters AppConfig { get; set; }
        public IDbConnectionConfigurationParameters DefaultConfig { get; set; }
        public bool TrzymajPolaczenie { get; set; }
        /// <summary>
        /// Static, so it is shared by every Wejcie in the process; Open stores each successful
        /// login here, and Dispose never clears it.
        /// </summary>
        public static object ConnStat { get; set; }
        /// <summary>
        /// Copied into ApplicationParameters by Open before the connection configuration is built.
        /// </summary>
        public int IdUstawienia { get; set; }
        public int OrderId { get; set; }

        public Wejcie()
        {
            OrderId = 0;
            sqlConn = null;
            Conn = Trans = null;
            // With TrzymajPolaczenie false, every Open performs a new COM login instead of reusing
            // ConnStat.
            TrzymajPolaczenie = false;
        }
    }

    public class Navireo : iConnection, IDisposable
    {
        public string ErrMsg { get; set; }
        public string ConnStr { get; set; }
        public Wejcie Dane { get; set; }
        private GT mp { get; set; } = null;
        private InsERT.Navireo danePolaczenia { get; set; } = null;

        #region Parmetry połączenia

        /// <summary>
        /// Host i spid
        /// </summary>
        public class HostSpid
        {
            public int spid { get; set; }
            public string Host { get; set; }
        }

        #endregion

        /// <summary>
        /// Returns true only when a COM session is available in Dane.Conn. On a false result ErrMsg
        /// explains why, except that ErrMsg is only filled when it was empty. The dbName argument
        /// is not read.
        /// </summary>
        [STAThread]
        public bool Open(object dbName = null)
        {

            bool zwrot = false;
            string AppConnStr = string.Empty;
            try
            {
                ApplicationParameters app = new ApplicationParameters
                {
                    AppName = "_",
                    BazaEmo = "_",
                    DB = "_",
                    dbMultiple = "_",
                    DBName = "_",
                    IdUstawienia = Dane.IdUstawienia
                };

                DbConnectionConfiguration dbConfig = new DbConnectionConfiguration(Dane.AppConfig, Dane.DefaultConfig, app);
                ConnectionStringHelper ConnStrHelper = new ConnectionStringHelper(dbConfig, app);

                // This connection string serves both the operator lookup and the cleanup in
                // RemoveLog after a failed login.
                ConnStr = ConnStrHelper.BuildConnectionString(0);
                string msg = string.Empty;

                // The master connection is created and opened only if the check passes; a failed
                // check is not treated as an error here.
                if (ConnectionHelper.CheckConnection(ConnStrHelper.BuildConnectionString("master", 0), out msg))
                {
                    Dane.sqlConn = new SqlConnection(ConnStrHelper.BuildConnectionString("master", 0));
                    Dane.sqlConn.Open();
                }

                // Returns 0 when the login has no row; a SQL exception from this call goes to the
                // outer catch instead.
                int UserId = this.GetUserId(dbConfig.AppUserName, ConnStr);

                // Stops before any COM object is created, with ErrMsg naming the missing login.
                if (UserId <= 0)
                {
                    this.ErrMsg = $"Nie znaleziono operatora o loginie: {dbConfig.AppUserName}";
                    return false;
                }


                // Reuse needs both the caller's request and an earlier successful login by any
                // instance, because ConnStat is static. Since Dispose leaves ConnStat set, Open
                // can still reuse it after Dispose.
                if (Dane.TrzymajPolaczenie && Wejcie.ConnStat != null)
                {
                    Dane.Conn = Wejcie.ConnStat;
                    zwrot = true;
                }
                else
                {
                    // Carries either success or the login exception out of the STA thread back to
                    // this method.
                    var source = new TaskCompletionSource<object>();
                    var staThread = new Thread(delegate ()
                    {
                        try
                        {
                            // Resolves the registered COM class from its CLSID; creation fails
                            // with an exception if that class is not registered.
                            Type navireoType = Marshal.GetTypeFromCLSID(new Guid("7ADA6F34-D3E1-4E92-B82F-1B14E8C081FD"));
                            InsERT.Navireo mpApp = (InsERT.Navireo)Activator.CreateInstance(navireoType);
                            // SQL authentication is Windows or mixed according to dbConfig. The
                            // operator itself always logs in with mixed authentication, using the
                            // ID found above and the application password.
                            mpApp.Zaloguj(dbConfig.Server,
                              dbConfig.IsWindowsAuthentication ? AutentykacjaEnum.gtaAutentykacjaWindows : AutentykacjaEnum.gtaAutentykacjaMieszana,
                              dbConfig.UserName, dbConfig.Password, dbConfig.DatabaseName, String.Empty, String.Empty,
                              AutentykacjaEnum.gtaAutentykacjaMieszana, UserId, dbConfig.AppPassword);

                            if (mpApp != null)
                            {
                                string wer = mpApp.Wersja;

                                // Hides the application window if the login left it visible.
                                if (mpApp.Okno.Widoczne)
                                    mpApp.Okno.Widoczne = false;
                                string bazaAkt = mpApp.Baza.Nazwa;

                                // SetResult runs before Dane.Conn is assigned. The caller still
                                // sees both set, because it joins the thread before reading the
                                // task.
                                source.SetResult(true);
                                Dane.Conn = mpApp;

                                Wejcie.ConnStat = mpApp;

                                zwrot = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            // On any login failure, rows in CDN.DOKUMENTYFINALIZACJE held by other
                            // lock-holding sessions are deleted before the exception is handed
                            // back.
                            RemoveLog(ConnStr);
                            source.SetException(ex);
                            zwrot = false;
                            this.ErrMsg = Navireo.GetError(ex.Message);

                        }
                    });
                    // The apartment state must be set before Start; after Start it can no longer
                    // be changed.
                    staThread.SetApartmentState(ApartmentState.STA);
                    staThread.Start();
                    // Blocks the calling thread until the login attempt finishes.
                    staThread.Join();
                    // On success this yields true. If SetException was called, reading Result
                    // throws an AggregateException into the outer catch, where the ErrMsg already
                    // set inside the thread is kept.
                    zwrot = (bool)source.Task.Result;
                }
            }
            catch (Exception ex)
            {
                zwrot = false;
                if (string.IsNullOrEmpty(this.ErrMsg))
                {
                    // Only inner messages containing "TCP" are reworded; any other failure falls
                    // back to the outer exception's own message.
                    if (ex.InnerException != null && !String.IsNullOrEmpty(ex.InnerException.Message) && ex.InnerException.Message.Contains("TCP"))
                    {
                        this.ErrMsg = GetError(ex.InnerException.Message);
                    }
                    if (string.IsNullOrEmpty(this.ErrMsg))
                    {
                        this.ErrMsg = ex.Message;
                    }
                }
            }
            return zwrot;
        }

        /// <summary>
        /// Clears the per-instance state only; Wejcie.ConnStat keeps the last COM object.
        /// </summary>
        public void Dispose()
        {
            if (this.Dane.sqlConn != null) this.Dane.sqlConn.Close();
            this.Dane.sqlConn = null;
            this.mp = null;
            this.danePolaczenia = null;
            this.Dane.Conn = null;
            this.Dane.Trans = null;
        }

        /// <summary>
        /// Returns the first Opr_OpeId whose Opr_Login equals the given login, or 0 when there is
        /// none. The login is passed as the argument for the {0} placeholder.
        /// </summary>
        private int GetUserId(string user, string ConnStr)
        {
            int userId = 0;

            string sql = @"SELECT o.Opr_OpeId FROM CDN.Operatorzy o (NOLOCK)
                WHERE o.Opr_Login = {0}";

            using (dcDataContext dc = new dcDataContext(ConnStr))
            {
                List<int> result = dc.ExecuteQuery<int>(sql, user).ToList();

                if (result != null && result.Count > 0)
                {
                    userId = result.FirstOrDefault();
                }
            }

            return userId;
        }

        private void RemoveAllLog(string ConnStr)
        {
            string msg = string.Empty;
            try
            {
                int spid_max = 0;

                string sql_PidCon = $@"SELECT dm.spid
                    ,dm.hostname AS Host
                    FROM sys.sysprocesses AS dm
                    WHERE dm.hostname IS NOT NULL AND dm.hostname <> '' AND dm.program_name <> 'Microsoft SQL Server Management Studio - Zapytanie'";

                using (dcDataContext dc = new dcDataContext(ConnStr))
                {
                    List<HostSpid> Pidlist = dc.ExecuteQuery<HostSpid>(sql_PidCon).ToList();

                    foreach (string g in Pidlist.GroupBy(a => a.Host).Where(a => a.Count() > 5).Select(f => f.Key).ToList())
                    {
                        if (Environment.MachineName == g)
                        {
                            spid_max = Pidlist.Where(a => a.Host == g).Max(a => a.spid);
                        }

                        foreach (var logConnections in Pidlist.Where(a => a.Host == g))
                        {
                            if (logConnections.spid != spid_max)
                            {
                                try
                                {
                                    dc.ExecuteCommand($"DELETE FROM CDN.DOKUMENTYFINALIZACJE WHERE DokF_SpidFinalizacji = {logConnections.spid}");
                                }
                                catch (Exception ex)
                                {
                                    msg = msg + Environment.NewLine + ex.Message;
                                }

                                try
                                {
                                    dc.ExecuteCommand($"DELETE FROM CDN.TwrStanyFinalizacja WHERE TwSF_FinSpid = {logConnections.spid}");
                                }
                                catch (Exception ex)
                                {
                                    msg = msg + Environment.NewLine + ex.Message;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                msg = msg + Environment.NewLine + ex.Message;
            }
        }

        /// <summary>
        /// Deletes finalization rows for every user session that holds at least one lock. Because
        /// of the join, a session with several locks is listed several times, and the repeated
        /// deletes then affect no rows.
        /// </summary>
        private void RemoveLog(string ConnStr)
        {
            string msg = string.Empty;

            try
            {
                // The @@spid condition leaves out the session that runs this query.
                string sql_PidCon = $"select es.session_id from sys.dm_exec_sessions es INNER JOIN sys.dm_tran_locks tl ON es.session_id = tl.request_session_id WHERE es.is_user_process = 1 AND tl.request_session_id <> @@spid";

                using (dcDataContext dc = new dcDataContext(ConnStr))
                {
                    List<int> Pidlist = dc.ExecuteQuery<int>(sql_PidCon).ToList();

                    foreach (int spid in Pidlist)
                    {
                        // Each delete has its own try, so one failure does not stop the remaining
                        // sessions.
                        try
                        {
                            dc.ExecuteCommand($"DELETE FROM CDN.DOKUMENTYFINALIZACJE WHERE DokF_SpidFinalizacji = {spid}");
                        }
                        catch (Exception ex)
                        {
                            msg = msg + Environment.NewLine + ex.Message;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                msg = msg + Environment.NewLine + ex.Message;
            }
        }

        /// <summary>
        /// Returns the master connection opened by Open, or null if the check failed or Dispose has
        /// run.
        /// </summary>
        public SqlConnection GetSQLConn()
        {
            return this.Dane.sqlConn;
        }

        /// <summary>
        /// Zwraca komunikat na podstawie exception
        /// </summary>
        /// <param name="message">komunikat exception</param>
        /// <returns>zwraca komunikat</returns>
        public static string GetError(string message)
        {
            // Returns the message unchanged unless it contains "TCP" and the chosen part contains
            // a colon.
            string errMsg = message;
            if (!string.IsNullOrEmpty(message) && message.Contains("TCP"))
            {
                // This branch applies only when the message starts with "TCP Provider". For
                // example, "TCP Provider, error: 0 - X" fails the lookbehind in the next match,
                // yields an empty string with no colon, and is returned unchanged.
                if (Regex.IsMatch(message, @"^TCP Provider(.*?)$", RegexOptions.IgnoreCase))
                {
                    // Takes the text after "TCP Provider:" and then the part after the next colon;
                    // for example "TCP Provider: A: B" passes "B" to Error.GetError. Without that
                    // colon the message is kept as it is.
                    string[] czesci = Regex.Match(message, @"(?<=^TCP Provider:)(.*?)$", RegexOptions.IgnoreCase).Groups[0].Value.Split(':');
                    if (czesci.Length > 1)
                        errMsg = Error.GetError(czesci[1].Trim());

                }
                else
                {
                    // Uses the second colon-separated segment; a message without a colon is kept
                    // as it is.
                    string[] czesci = message.Split(':');
                    // For a message such as "Network failure: TCP timeout", the segment "TCP
                    // timeout" is passed to Error.GetError.
                    if (czesci.Length > 1)
                        errMsg = Error.GetError(czesci[1].Trim());
                }
            }
            return errMsg;
        }

        public void BeginTransaction()
        {
            Dane.Trans = null;
        }

        public void Commit()
        {
        }

        public void Rollback()
        {
        }

        /// <summary>
        /// Works on the master connection from Open; it throws if Open did not create that
        /// connection or Dispose has cleared it.
        /// </summary>
        public void ChangeDatabase(string dbName)
        {
            Dane.sqlConn.ChangeDatabase(dbName);
        }
    }
}
