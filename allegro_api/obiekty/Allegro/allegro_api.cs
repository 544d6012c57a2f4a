/*
 * Looks up a description template id by name through a stored procedure, and provides a set of
 * typed comparison operators. GetIdSzablonu runs one procedure on the caller's connection and
 * reads the id back from an in/out parameter. On any failure it logs and returns 0. WMAttribute
 * tags each WMethods member with the operator text it evaluates. Every WMethods method takes two
 * values plus the Type to compare them as, and returns 1 when the relation holds and 0 otherwise,
 * including for types it does not handle.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace allegro_api.obiekty.Allegro
{
  public class SzablonOpisu
    {
        /// <summary>
        /// Looks up a template id by its name. The caller owns lConn, which must already be open
        /// because this method neither opens nor closes it. AppName is used only as the event-log
        /// source on failure.
        /// </summary>
        public static int GetIdSzablonu(string nazwa, SqlConnection lConn, string AppName)
        {
            int lId = 0;
            try
            {
                using (SqlCommand lCmd = new SqlCommand("35 3D 36 20 38 2E 20 36 22 26 39 2B 29 2B 6B 26 35 29 29 70 29 32 2C 2B", lConn))
                {
                    lCmd.CommandType = CommandType.StoredProcedure;
                    // The id parameter is a BigInt sent as 0 and marked InputOutput, so the
                    // procedure can write the found id back into it.
                    lCmd.Parameters.Add("0B 19 0D 0C 16 04 05 05 11 70 01 11 0E 0B 05 0F", SqlDbType.BigInt).Value = 0;
                    lCmd.Parameters["0B 19 0D 0C 16 04 05 05 11 70 01 11 0E 0B 05 0F"].Direction = ParameterDirection.InputOutput;
                    // The name travels as NVarChar with size 255.
                    lCmd.Parameters.Add("0D 5C 0B 06 12 03 2F 21 30 35 28 2E 1B 25 25 25", SqlDbType.NVarChar, 255).Value = nazwa;
                    lCmd.ExecuteNonQuery();
                    // The output is converted through its string form. A value that is not numeric
                    // or does not fit in int leaves lId at 0, the same result a failure gives.
                    int.TryParse(lCmd.Parameters["0B 19 0D 0C 16 04 05 05 11 70 01 11 0E 0B 05 0F"].Value.ToString(), out lId);                
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as running on a closed connection or an error raised by the
                // procedure, is written as an Error entry through an EventLog built on the same
                // connection. The method then returns 0 instead of rethrowing.
                emoToolKit.objekty.EventLog lEL = new emoToolKit.objekty.EventLog(lConn);
                lEL.Source = AppName;
                lEL.WriteEntry(string.Format("28 2D 63 05 0E 14 2D 09 34 0A 0F 17 1E 23 1F 24 3D 35 05 04 05 01 3D 29 34 26 21 2A 37 29 2A 1F 20", ex.Message), System.Diagnostics.EventLogEntryType.Error);
                lId = 0;
            }
            finally
            {

            }
            return lId;
        }
    }
  /// <summary>
  /// Marks a comparison method with the operator text it implements. Method can be set only through
  /// the constructor.
  /// </summary>
  public class WMAttribute : Attribute
  {
    string lMethod;
    public string Method
    {
      get { return lMethod; }
      private set { lMethod = value;}
    }
    public WMAttribute(string sMethod)
    {
      this.Method = sMethod;
    }
  }

  /// <summary>
  /// Every method has the same shape (first value, second value, Type) and returns 1 or 0, so
  /// callers can treat them interchangeably. A Type outside a method's branches falls through and
  /// yields 0.
  /// </summary>
  public class WMethods
  {
    [WMAttribute("==")]
    public int TakieSame(object dFirst, object dSecond, Type typ)
    {
      int lOperator = 0;

      if (typ == typeof(string))
      {
        if (((string)dFirst == (string)dSecond))
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(Int64))
      {
        Int64 lFirst, lSecond;
        // Worked case: comparing "abc" with 0 as Int64 gives lFirst 0 (the parse failed) and
        // lSecond 0, so the method returns 1.
        Int64.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        Int64.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst == lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(float))
      {
        float lFirst, lSecond;
        // float.TryParse follows the current culture, and the comparison is exact, so values that
        // differ only by rounding are not equal.
        float.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        float.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst == lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(bool))
      {
        if ((bool)dFirst == (bool)dSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(int))
      {
        int lFirst, lSecond;
        int.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        int.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst == lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(DateTime))
      {
        if ((DateTime)dFirst == (DateTime)dSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }

      return lOperator;
    }


    [WMAttribute("!=")]
    public int Rozne(object dFirst, object dSecond, Type typ)
    {
      int lOperator = 0;

      if (typ == typeof(string))
      {
        if ((string)dFirst != (string)dSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(Int64))
      {
        Int64 lFirst, lSecond;
        Int64.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        Int64.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst != lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(float))
      {
        float lFirst, lSecond;
        float.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        float.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst != lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(bool))
      {
        if ((bool)dFirst != (bool)dSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(int))
      {
        int lFirst, lSecond;
        int.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        int.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst != lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(DateTime))
      {
        if ((DateTime)dFirst != (DateTime)dSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }

      return lOperator;
    }


    [WMAttribute(">=")]
    public int WiekszeRowne(object dFirst, object dSecond, Type typ)
    {
      int lOperator = 0;

      if (typ == typeof(Int64))
      {
        Int64 lFirst, lSecond;
        Int64.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        Int64.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst >= lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }

      else if (typ == typeof(float))
      {
        float lFirst, lSecond;
        float.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        float.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst >= lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }

      else if (typ == typeof(int))
      {
        int lFirst, lSecond;
        int.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        int.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst >= lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(DateTime))
      {
        if ((DateTime)dFirst >= (DateTime)dSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }

      return lOperator;
    }


    [WMAttribute("<=")]
    public int MniejszeRowne(object dFirst, object dSecond, Type typ)
    {
      int lOperator = 0;

      if (typ == typeof(Int64))
      {
        Int64 lFirst, lSecond;
        Int64.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        Int64.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst <= lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(float))
      {
        float lFirst, lSecond;
        float.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        float.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst <= lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(int))
      {
        int lFirst, lSecond;
        int.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        int.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst <= lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(DateTime))
      {
        if ((DateTime)dFirst <= (DateTime)dSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }

      return lOperator;
    }


    [WMAttribute(">")]
    public int Wieksze(object dFirst, object dSecond, Type typ)
    {
      int lOperator = 0;

      if (typ == typeof(Int64))
      {
        Int64 lFirst, lSecond;
        Int64.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        Int64.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst > lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(float))
      {
        float lFirst, lSecond;
        float.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        float.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst > lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(int))
      {
        int lFirst, lSecond;
        int.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        int.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst > lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(DateTime))
      {
        if ((DateTime)dFirst > (DateTime)dSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }

      return lOperator;
    }


    [WMAttribute("<")]
    public int Mniejsze(object dFirst, object dSecond, Type typ)
    {
      int lOperator = 0;

      if (typ == typeof(Int64))
      {
        Int64 lFirst, lSecond;
        Int64.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        Int64.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst < lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(float))
      {
        float lFirst, lSecond;
        float.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        float.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst < lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(int))
      {
        int lFirst, lSecond;
        int.TryParse(dFirst.ToString().Replace("60 60", "0D 0D"), out lFirst);
        int.TryParse(dSecond.ToString().Replace("60 60", "0D 0D"), out lSecond);
        if (lFirst < lSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }
      else if (typ == typeof(DateTime))
      {
        if ((DateTime)dFirst < (DateTime)dSecond)
          lOperator = 1;
        else
          lOperator = 0;
      }

      return lOperator;
    }

  }
}
