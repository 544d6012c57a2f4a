/*
 * Copies web-site customisation files from an installed site folder into the folder of the running
 * assembly, then runs SQL that prepares promotion data. Wykonaj drives the steps: GetNexoPath
 * reads the site name from the database, the install root comes from the registry or from local
 * application data, and matching subfolders and root files are copied. SaveLog then writes a list
 * of the root files, and AddPromo runs last. Conn must be an open SqlConnection and Trans its
 * transaction; while the connection is closed, both database steps do nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;

namespace lormeVan.Set.Narzedzia
{
    public class Nexo : iNarzedzia
    {
        public string ErrMsg { get; set; }
        public object Conn { get; set; }
        public object Trans { get; set; }
        public bool CzyTrigery { get; set; }

        /// <summary>
        /// Runs the inserts and then the updates on the shared connection and transaction. It
        /// returns true without doing anything when the connection is not open. On an exception it
        /// sets ErrMsg and returns false; statements already run stay pending inside Trans.
        /// </summary>
        private bool AddPromo()
        {
            bool res = true;

            try
            {
                var conn = (SqlConnection)this.Conn;

                List<string> insers = new List<string>();
                // For the current year, named by its four digits, adds a WLASNOSCI_OKRESU row for
                // each client that lacks one; the LEFT JOIN with IS NULL makes a rerun add
                // nothing.
                insers.Add("INSERT WLASNOSCI_OKRESU (SlwPodmiotyID, NazwaOkresu) SELECT E.KlientID, CAST(YEAR(GETDATE()) AS varchar(4)) FROM Klienci AS E LEFT JOIN WLASNOSCI_OKRESU AS Wo ON E.KlientID = Wo.SlwPodmiotyID AND Wo.NazwaOkresu = CAST(YEAR(GETDATE()) AS varchar(4)) WHERE Wo.WlasObiektuID IS NULL");
                // Links each client to every classification named 'Promocje' it is not yet linked
                // to.
                insers.Add("INSERT Klasyfikacja_Obiektow (KlasyfikacjaID, ObiektID) SELECT K.KlasyfikacjaID, E.KlientID FROM Klienci AS E CROSS JOIN Klasyfikacje AS K LEFT JOIN Klasyfikacja_Obiektow AS Ko ON E.KlientID = Ko.ObiektID AND Ko.KlasyfikacjaID = K.KlasyfikacjaID WHERE K.Nazwa = 'Promocje' AND Ko.ObiektID IS NULL");

                List<string> act = new List<string>();
                act.Add("UPDATE Elementy set DoMagazynu = 2, MinimalnaWartoscZamowienia = 0 where Aktywna = 1");
                // Repeats the minimum-order reset so that it still runs when the first update is
                // skipped.
                act.Add("UPDATE Elementy set MinimalnaWartoscZamowienia = 0 where Aktywna = 1");

                if (conn.State == System.Data.ConnectionState.Open)
                {
                    foreach (string ins in insers)
                    {
                        using (SqlCommand cmd = new SqlCommand(ins, conn))
                        {
                            cmd.Transaction = (SqlTransaction)Trans;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    foreach (string ins in act)
                    {
                        // When CzyTrigery is true, the statement that sets DoMagazynu is skipped,
                        // matched by substring.
                        if (!CzyTrigery || !ins.Contains("UPDATE Elementy set DoMagazynu"))
                        {
                            using (SqlCommand cmd = new SqlCommand(ins, conn))
                            {
                                cmd.Transaction = (SqlTransaction)Trans;
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "Can not execute promotion, reason: " + ex.Message;
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Returns false when the site path cannot be read or promotion setup fails. A failed copy
        /// of one root file only adds to ErrMsg; an exception from the folder copy sets ErrMsg and
        /// returns false, without the promotion setup.
        /// </summary>
        public bool Wykonaj(Dane d)
        {
            // Cleared so that messages from an earlier run do not carry over, because later steps
            // append to it.
            this.ErrMsg = string.Empty;
            bool res = true;

            try
            {
                // Collects only root-level file names, copied or failed; files in subfolders are
                // not logged.
                string ErrLog = string.Empty;
                string path = string.Empty;

                if (GetNexoPath(out path))
                {
                    string nexoPath = string.Empty;
                    string key = @"HKEY_LOCAL_MACHINE\SOFTWARE\Nexo POS Solutions Sp. z o.o.\NEXOCentrum";
                    string w64Key = @"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Nexo POS Solutions Sp. z o.o.\NEXOCentrum";
                    string find = "InstallationPath";
                    string fault = string.Empty;

                    // The 32-bit registry view is read first. Registry.GetValue returns null when
                    // the key is missing and the empty default when the value is missing; both
                    // fall through to the next source.
                    string nexoPathReg = (string)Microsoft.Win32.Registry.GetValue(w64Key, find, fault);
                    if (string.IsNullOrEmpty(nexoPathReg))
                    {
                        nexoPathReg = (string)Microsoft.Win32.Registry.GetValue(key, find, fault);
                    }

                    if (!string.IsNullOrEmpty(nexoPathReg))
                    {
                        // The install path and the site name are joined with no separator added,
                        // so any separator must already be in one of them.
                        nexoPath = string.Format("{0}{1}", nexoPathReg, path);
                    }
                    else
                    {
                        nexoPath = string.Format("{0}{1}", System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), path);
                    }

                    string wspath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    DirectoryInfo nexoDirectory = new DirectoryInfo(nexoPath);
                    DirectoryInfo newDirectory = new DirectoryInfo(wspath);

                    // Only direct subfolders are taken, matched by case-sensitive substring (a
                    // folder named "json" matches "js"), and only their top-level files are
                    // copied.
                    foreach (DirectoryInfo dir in nexoDirectory.GetDirectories().Where(a => a.Name.Contains("js") || a.Name.Contains("Views") || a.Name.Contains("Styles") || a.Name.Contains("Images")))
                    {
                        // Mirrors the path by replacing the source root with the target root;
                        // Replace is case-sensitive and replaces every occurrence.
                        string sDir = dir.FullName.Replace(nexoPath, wspath);
                        if (!Directory.Exists(sDir))
                        {
                            Directory.CreateDirectory(sDir);
                        }

                        foreach (FileInfo file in dir.GetFiles())
                        {
                            string oFile = file.FullName.Replace(nexoPath, wspath);
                            // An unchanged path means source and target coincide, so the file is
                            // left alone rather than deleted and then copied onto itself.
                            if (string.Equals(oFile, file.FullName, StringComparison.OrdinalIgnoreCase))
                            {
                                continue;
                            }
                            // CopyTo without overwrite throws when the target exists, so an old
                            // copy is made writable and removed first.
                            if (File.Exists(oFile))
                            {
                                FileInfo oDfile = new FileInfo(oFile);
                                oDfile.IsReadOnly = false;
                                oDfile.Delete();
                            }
                            file.CopyTo(oFile);
                        }
                    }

                    // Root files are matched by extension substring. Names listed in fileException
                    // (exact, case-sensitive) and any name containing "bak" are excluded.
                    foreach (FileInfo file in nexoDirectory.GetFiles().Where(a => (a.Name.Contains("cshtml") || a.Name.Contains("css") || a.Name.Contains("js") || a.Name.Contains("png") || a.Name.Contains("ico")) && !this.fileException.Contains(a.Name) && !a.Name.Contains("bak")))
                    {
                        try
                        {
                            // The name comparison is case-sensitive, so a target whose name
                            // differs only in case is not deleted.
                            if (newDirectory.GetFiles().Where(a => a.Name == file.Name).Count() == 1)
                            {
                                FileInfo ofile = newDirectory.GetFiles().Where(a => a.Name == file.Name).Single();

                                ofile.IsReadOnly = false;
                                ofile.Delete();
                            }

                            string newPath = string.Format("{0}/{1}", newDirectory.FullName, file.Name);
                            // Copies only when nothing is there, so a file kept by the
                            // case-sensitive lookup above is not overwritten; the name is still
                            // logged below.
                            if (!File.Exists(newPath))
                            {
                                File.Copy(file.FullName, newPath);
                            }

                            ErrLog += string.Format("{0}{1}", file.Name, System.Environment.NewLine);
                        }
                        catch (Exception ex)
                        {
                            // A failure on one file is recorded and the loop moves on to the next
                            // file.
                            ErrMsg += string.Format("Nie wykonano kopii pliku {0}, można spróbować sprawdzić ręcznie, czy pliki są do siebie zgodne/n", file.Name);
                            ErrLog += string.Format("{0}; {1}{2}", file.Name, ex.Message, System.Environment.NewLine);
                        }
                    }

                    // The log is written before the promotion step, so the file list is saved even
                    // if that step fails.
                    this.SaveLog(ErrLog);
                    // AddPromo replaces ErrMsg on failure, dropping any copy messages gathered
                    // above.
                    if (!AddPromo())
                    {
                        res = false;
                    }
                }
                else
                {
                    this.ErrMsg = "Can not get path";
                    res = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from folder enumeration, such as a missing source folder, end up here
                // and replace earlier messages.
                this.ErrMsg = "Error: " + ex.Message;
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Replaces wgranie_plikow.txt in the lormeVan folder under common application data. Every
        /// error is swallowed, so logging can never make Wykonaj fail.
        /// </summary>
        private void SaveLog(string content)
        {
            try
            {
                string path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "lormeVan");

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                string file = string.Format("{0}/wgranie_plikow.txt", path);

                if (File.Exists(file))
                {
                    File.Delete(file);
                }

                File.WriteAllText(file, content);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the site name used as the folder under the install root. TOP 1 has no ORDER BY, so
        /// when several sites exist, which one is returned is not defined. Path stays empty when
        /// the connection is closed or the table has no rows, and exceptions are recorded in
        /// ErrMsg.
        /// </summary>
        private bool GetNexoPath(out string Path)
        {
            bool res = true;
            Path = string.Empty;

            try
            {
                var conn = (SqlConnection)this.Conn;
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 siteName FROM dbo.WEB_Site", conn))
                    {
                        cmd.Transaction = (SqlTransaction)Trans;
                        var value = cmd.ExecuteScalar();
                        // ExecuteScalar gives null when there is no row; a database NULL becomes
                        // an empty string through ToString.
                        if (value != null)
                        {
                            res = true;
                            Path = value.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = "Error: " + ex.Message;
            }

            return res;
        }

        /// <summary>
        /// Root files that must never be overwritten in the target folder; List.Contains compares
        /// names exactly and case-sensitively.
        /// </summary>
        private List<string> fileException { get; set; }

        public Nexo()
        {
            this.fileException = new List<string>()
            {
                "_Layout.cshtml",
                "DetailedStock.cshtml",
                "Error.cshtml",
                "Footer.cshtml",
                "Login.cshtml",
                "Register.cshtml",
                "TaxonomyList.cshtml",
                "_CentralPanel.cshtml",
                "_HeaderPartial.cshtml",
                "_tree.cshtml",
                "_TwoColumnLayout.cshtml",
                "_LoginPartial.cshtml",
                "_ValidationScriptsPartial.cshtml",
                "ForgotPassword.cshtml",
                "ResetPassword.cshtml"
            };
        }
    }
}
