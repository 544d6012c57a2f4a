/*
 * Reads and saves description templates stored in allegro_szablonies through a LINQ to SQL context
 * opened from the connection string given to the constructor. GetDescriptions returns only
 * templates flagged as new descriptions. UpdateDescriptions writes a list of such templates back,
 * updating or inserting each one. Every call opens and disposes its own context, so no tracked
 * state is shared between calls.
 */
using allegro_api.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace allegro_api.obiekty.Allegro
{
    public class NoweOpisy
    {
        private readonly string ConnectionStr;
        public NoweOpisy(string connection)
        {
            ConnectionStr = connection;
        }

        public class Opisy
        {
            private long IdField;

            private string NazwaField;

            private string OpisField;

            public long Id
            {
                get
                {
                    return this.IdField;
                }
                set
                {
                    this.IdField = value;
                }
            }

            public string Nazwa
            {
                get
                {
                    return this.NazwaField;
                }
                set
                {
                    this.NazwaField = value;
                }
            }

            public string Opis
            {
                get
                {
                    return this.OpisField;
                }
                set
                {
                    this.OpisField = value;
                }
            }
        }

        public List<Opisy> GetDescriptions()
        {
            using (emoS2SDataContext dc = new emoS2SDataContext(ConnectionStr))
            {
                // ToList runs the query while the context is still open; returning the deferred
                // query would fail once the context is disposed.
                return dc
                .allegro_szablonies
                .Where(x => x.sz_NowyOpis == true)
                .Select(x => new Opisy()
                {
                    Id = x.sz_Id
                    ,
                    Nazwa = x.sz_Nazwa
                    ,
                    Opis = x.sz_Wartosc
                })
                .ToList();
            }
        }

        public bool UpdateDescriptions(List<Opisy> descriptions)
        {
            try
            { 
            using (emoS2SDataContext dc = new emoS2SDataContext(ConnectionStr))
            {
                foreach (Opisy description in descriptions)
                    {
                        // An Id above 0 means an existing template: only its text is replaced,
                        // Nazwa is left as it is, and an id with no matching row is skipped
                        // silently. An Id of 0 or less inserts a new row flagged sz_NowyOpis.
                        if (description.Id > 0)
                        {
                            emo.Context.allegro_szablony szablon = dc.allegro_szablonies.Where(x => x.sz_Id == description.Id).FirstOrDefault();
                            if (szablon != null)
                            {
                                szablon.sz_Wartosc = description.Opis;
                            }
                        }
                        else
                        {
                            dc.allegro_szablonies.InsertOnSubmit(
                                new emo.Context.allegro_szablony()
                                {
                                    sz_Nazwa = description.Nazwa
                                    ,
                                    sz_NowyOpis = true
                                    ,
                                    sz_Wartosc = description.Opis
                                }
                                );
                        }
                    }
                // One SubmitChanges sends all updates and inserts together; e.g. items with Id 7
                // and Id 0 update template 7 and add one new template.
                dc.SubmitChanges();
                return true;
            }
 
            }
            catch(Exception)
            {
                // Any failure, including a null list, returns false and the exception is not kept.
                return false;
            }
        }
    }
}
