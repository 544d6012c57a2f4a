/*
 * Loads and stores the public properties of a settings object as text rows in the
 * sklepy_ustawienia table, one row per mapped property, all rows sharing a shop id and a path.
 * Open reads the rows for that shop and path, decodes each text with HelpersRejestry.Decode, and
 * converts it into the type named in its map through SetValue; maps with no row are set from an
 * empty string instead. Save does the reverse: it encodes each mapped property, updates rows whose
 * stored text differs, and bulk-inserts rows for maps that have none yet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Z.EntityFramework.Extensions;

namespace emo.Core.Rejestry.Helpers
{
    public class HelperBase
    {
        /// <summary>
        /// Arguments shared by Open and Save: the connection string for the context, the shop id
        /// and path that select rows, and the maps linking property names to stored names.
        /// </summary>
        internal class Input
        {
            internal string ConnStr { get; set; }
            internal int IdUstawienia { get; set; }
            internal string Rejestry { get; set; }

            /// <summary>
            /// Starts empty, so a caller that sets no maps makes Open and Save touch no property.
            /// </summary>
            internal List<HelpersRejestry.MapRegistry> Maps { get; set; } = new List<HelpersRejestry.MapRegistry>();
        }

        /// <summary>
        /// Fills RegistryClass from the stored rows; the object must expose public properties whose
        /// names match each map's Name.
        /// </summary>
        internal static void Open(Input input, object RegistryClass)
        {
            using (var ctx = new model.modelRegistry(input.ConnStr))
            {

                // Working copy of the maps: entries are removed as rows are found, so what remains
                // afterwards are the maps with no stored row, while the caller's list stays
                // unchanged.
                List<HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>();

                foreach (var item in input.Maps)
                {
                    Maps.Add(item);
                }

                // Materialised with ToList so the loop below works on rows already in memory.
                var UstawieniaOpen = (from o in ctx.sklepy_ustawienias where o.su_Sklep == input.IdUstawienia && o.su_Path == input.Rejestry select o).ToList();
                foreach (var x in UstawieniaOpen)
                {
                    // Looked up in input.Maps rather than in the shrinking copy, so a second row
                    // with the same su_Name is still applied and the later row's value is the one
                    // left on the property.
                    var getMap = input.Maps.Where(a => a.DBName == x.su_Name).FirstOrDefault();
                    if (getMap != null)
                    {
                        var currentValue = HelpersRejestry.Decode(x.su_Value, getMap.Koduj, getMap.WithOutTrim);
                        Maps.Remove(getMap);
                        // A map whose Name matches no public property is skipped without error.
                        var xValue = RegistryClass.GetType().GetProperties().Where(a => a.Name == getMap.Name).FirstOrDefault();
                        if (xValue != null)
                        {
                            SetValue(getMap, xValue, currentValue, RegistryClass);
                        }
                    }
                }

                // Maps that had no row are still set, from an empty string: a string property
                // becomes "", an int 0, a bool false, a List<string> empty and a List<int> a
                // single 0.
                if (Maps.Count > 0)
                {
                    foreach (var s in Maps)
                    {
                        var sValue = RegistryClass.GetType().GetProperties().Where(a => a.Name == s.Name).FirstOrDefault();
                        if (sValue != null)
                        {
                            SetValue(s, sValue, String.Empty, RegistryClass);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts the text to the type named by getMap.TypeValue and assigns it by reflection; a
        /// TypeValue with no case leaves the property as it was. The property type must accept the
        /// value, for example a bool property for "bool", or PropertyInfo.SetValue throws.
        /// </summary>
        internal static void SetValue(HelpersRejestry.MapRegistry getMap, PropertyInfo xValue, string currentValue, object RegistryClass)
        {
            switch (getMap.TypeValue)
            {
                case "DateTime?":
                    if (currentValue != null)
                    {
                        DateTime currentValueDate;
                        // Text that does not parse, including an empty string, leaves
                        // DateTime.MinValue, and that is what gets assigned.
                        DateTime.TryParse(currentValue, out currentValueDate);
                        xValue.SetValue(RegistryClass, currentValueDate);
                    }
                    else
                    {
                        xValue.SetValue(RegistryClass, null);
                    }

                    break;

                case "string":
                    xValue.SetValue(RegistryClass, currentValue);
                    break;

                case "bool":
                    // Only "true" in any letter case gives true; every other text gives false.
                    if (currentValue.ToLower() == "true")
                    {
                        xValue.SetValue(RegistryClass, true);
                    }
                    else
                    {
                        xValue.SetValue(RegistryClass, false);
                    }

                    break;

                case "List<string>":
                    // Empty segments are dropped, so "a,,b" gives [a, b] and "" gives an empty
                    // list.
                    var val = currentValue.Split(',');

                    var lsit = new List<string>();

                    foreach (string v in val)
                    {
                        if (!string.IsNullOrEmpty(v))
                        {
                            lsit.Add(v);
                        }
                    }
                    xValue.SetValue(RegistryClass, lsit);
                    break;

                case "List<int>":
                    var valInt = currentValue.Split(',');

                    var lsitInt = new List<int>();

                    // Unlike the string list, segments are not filtered: a segment that fails to
                    // parse adds 0, so "3,,5" gives [3, 0, 5] and "" gives [0].
                    foreach (string v in valInt)
                    {
                        int c = 0;
                        int.TryParse(v, out c);

                        lsitInt.Add(c);
                    }
                    xValue.SetValue(RegistryClass, lsitInt);
                    break;

                case "int":
                // Both spellings share one path; unparseable text yields 0.
                case "Int32":
                    int currentValueInt = 0;
                    int.TryParse(currentValue, out currentValueInt);
                    xValue.SetValue(RegistryClass, currentValueInt);
                    break;

                case "Int64":
                case "long":

                    long intVal = 0;
                    long.TryParse(currentValue, out intVal);
                    xValue.SetValue(RegistryClass, intVal);
                    break;
            }
        }

        /// <summary>
        /// Writes RegistryClass back to the table: changed rows are updated in place and missing
        /// rows inserted, while rows whose su_Name has no map are left alone.
        /// </summary>
        internal static void Save(Input input, object RegistryClass)
        {
            using (var ctx = new model.modelRegistry(input.ConnStr))
            {
                List<model.sklepy_ustawienia> updateList = new List<model.sklepy_ustawienia>();
                List<model.sklepy_ustawienia> addList = new List<model.sklepy_ustawienia>();


                var UstawieniaSave = (from o in ctx.sklepy_ustawienias where o.su_Sklep == input.IdUstawienia && o.su_Path == input.Rejestry select o).ToList();


                List<HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>();

                foreach (var item in input.Maps)
                {
                    Maps.Add(item);
                }


                // Same lookup as in Open: each row with a mapped name is compared against the
                // freshly encoded property value.
                foreach (var x in UstawieniaSave)
                {

                    var getMap = input.Maps.Where(a => a.DBName == x.su_Name).FirstOrDefault();
                    if (getMap != null)
                    {

                        Maps.Remove(getMap);

                        var xValue = RegistryClass.GetType().GetProperties().Where(a => a.Name == getMap.Name).FirstOrDefault();
                        if (xValue != null)
                        {

                            var encodeData = HelpersRejestry.Encode(xValue.GetValue(RegistryClass), getMap.Koduj, getMap.WithOutTrim, getMap.TypeValue);
                            // Only rows whose text would change go into updateList, so an
                            // unchanged object issues no update.
                            if (x.su_Value != encodeData)
                            {
                                x.su_Value = encodeData;
                                updateList.Add(x);
                            }
                        }
                    }
                }

                if (Maps.Count > 0)
                {
                    foreach (var s in Maps)
                    {
                        var sValue = RegistryClass.GetType().GetProperties().Where(a => a.Name == s.Name).FirstOrDefault();
                        if (sValue != null)
                        {
                            var encodeData = HelpersRejestry.Encode(sValue.GetValue(RegistryClass), s.Koduj, s.WithOutTrim, s.TypeValue);
                            // New rows take the shop id and path from input and the map's DBName
                            // as su_Name.
                            var add = new model.sklepy_ustawienia() { su_Name = s.DBName, su_Path = input.Rejestry, su_Sklep = input.IdUstawienia, su_Value = encodeData };

                            addList.Add(add);
                        }
                    }
                }

                // The two lists never share a row: updateList holds rows loaded above and addList
                // holds new objects.
                if (addList.Count > 0)
                {
                    ctx.BulkInsert(addList);
                }

                if (updateList.Count > 0)
                {
                    // ColumnInputExpression limits the update to su_Value, so the other columns of
                    // the loaded rows are not written.
                    ctx.BulkUpdate(updateList, options => options.ColumnInputExpression = c => new { c.su_Value });
                }
            }
        }
    }
}
