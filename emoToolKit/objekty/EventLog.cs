/*
 * Each WriteEntry call inserts one row into EventLog over the caller's connection, stamped with
 * local time and an empty SKU.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

namespace emoToolKit.objekty
{
    /// <summary>
    /// Writes the program's events into the table EventLog of the database that the connection points at
    /// (ev_Type: 1 error, 2 warning, 3 information; the source heads the message).
    /// </summary>
    public class EventLog
    {
        readonly SqlConnection conn;

        public string Source { get; set; }

        public EventLog(SqlConnection conn)
        {
            this.conn = conn;
        }

        public void WriteEntry(string message, EventLogEntryType type = EventLogEntryType.Information)
        {
            // FailureAudit counts as an error, and SuccessAudit falls to 3 along with Information.
            int evType = type == EventLogEntryType.Error || type == EventLogEntryType.FailureAudit ? 1 : type == EventLogEntryType.Warning ? 2 : 3;
            // A connection the caller already opened stays open; one opened here is closed again
            // in finally, even when the insert throws.
            bool open = conn.State == ConnectionState.Open;
            try
            {
                if (!open) conn.Open();
                using (SqlCommand cmd = new SqlCommand("INSERT INTO EventLog (ev_Msg, ev_SKU, ev_Data, ev_Type) VALUES (@msg, @sku, @data, @type)", conn))
                {
                    // A null message with Source set leaves just the prefix, for example "Sync: ".
                    cmd.Parameters.AddWithValue("@msg", string.IsNullOrEmpty(Source) ? (message ?? string.Empty) : Source + ": " + message);
                    cmd.Parameters.AddWithValue("@sku", string.Empty);
                    cmd.Parameters.AddWithValue("@data", DateTime.Now);
                    cmd.Parameters.AddWithValue("@type", evType);
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (!open) conn.Close();
            }
        }
    }
}
