using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

namespace emo.Core.Helpers
{
    /// <summary>
    /// The program's log: each entry is a row of the EventLog table in the program's database
    /// (ev_Msg, ev_Data, ev_Type = the entry type's number, ev_Process, ev_Sklep).
    /// </summary>
    public class EventLogHelper
    {
        public string ConnStr { get; set; }
        public int? Sklep { get; set; }
        public int? Process { get; set; }

        public EventLogHelper(string connStr)
        {
            ConnStr = connStr;
        }

        public EventLogHelper(string connStr, int sklep, int process) : this(connStr)
        {
            Sklep = sklep;
            Process = process;
        }

        public void WriteEntry(string message, EventLogEntryType type)
        {
            // A log entry that the database cannot take goes to standard error: the callers write from
            // their own error handlers and go on.
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                using (SqlCommand cmd = new SqlCommand("INSERT INTO EventLog (ev_Msg, ev_SKU, ev_Data, ev_Type, ev_Process, ev_Sklep) VALUES (@msg, @sku, @data, @type, @process, @sklep)", conn))
                {
                    cmd.Parameters.Add("@msg", SqlDbType.NVarChar, -1).Value = (object)message ?? DBNull.Value;
                    cmd.Parameters.Add("@sku", SqlDbType.NVarChar, 255).Value = string.Empty;
                    cmd.Parameters.Add("@data", SqlDbType.DateTime).Value = DateTime.Now;
                    cmd.Parameters.Add("@type", SqlDbType.Int).Value = (int)type;
                    cmd.Parameters.Add("@process", SqlDbType.Int).Value = (object)Process ?? DBNull.Value;
                    cmd.Parameters.Add("@sklep", SqlDbType.Int).Value = (object)Sklep ?? DBNull.Value;
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                Console.Error.WriteLine(message);
            }
        }

        public void Close()
        {
        }
    }
}
