/*
 * Attaches a named feature to a product through the InsERT nexo objects reached from the Uchwyt
 * stored in Conn. Dodaj builds the feature name from the parameter and its value, finds or creates
 * that feature, then calls PrzypiszCecheProdukt. That method loads the product and the feature by
 * id, adds the feature to the product's list and saves. Failures come back as a false return with
 * a message in ErrMsg, and each method catches exceptions and stores their message there.
 */
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Moria.Sfera;
using System;
using System.Linq;


namespace lormeVan.Set.Parametry
{
    class Nexo : iParametry
    {
        private string _err;
        private object V;
        private object _Tran;

        public string ErrMsg { get => _err; set => _err = value; }
        public object Conn { get => V; set => V = value; }
        public object Trans { get => _Tran; set => _Tran = value; }

        /// <summary>
        /// Returns true only when the feature ends up newly attached to the product; Symbol appears
        /// only in error text.
        /// </summary>
        public bool Dodaj(int Towar, string Symbol, string Parametr, string Wartosc)
        {
            ErrMsg = string.Empty;
            bool Result = false;
            string nazwa = string.Empty;
            // For example, Parametr "Kolor" and Wartosc "Czerwony" give "Kolor: Czerwony", which
            // serves as both the lookup key and the name of a new feature.
            nazwa = string.Format("{0}: {1}", Parametr, Wartosc);
            InsERT.Moria.Asortymenty.ICechaAsortymentu cecha = null;
            InsERT.Moria.Asortymenty.ICechyAsortymentu cechyAs;
            try
            {
                // The direct cast throws when Conn is not an Uchwyt, and the catch below turns
                // that into a false result carrying the exception message.
                cechyAs = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.ICechyAsortymentu>();
                cecha = cechyAs.Znajdz(nazwa);

                if (cecha == null)
                {
                    cecha = cechyAs.Utworz();
                    cecha.Dane.Nazwa = nazwa;
                    if (!cecha.Zapisz())
                    {
                        var bledy = string.Empty;
                        // Collects the key of every member error, one per line, as the message for
                        // a failed save.
                        foreach (var error in cecha.Bledy)
                        {
                            foreach (var member in error.MemberErrors)
                            {
                                bledy += member.Key + Environment.NewLine;
                            }
                        }
                        Result = false;
                        ErrMsg = bledy;
                    }
                    else
                    {
                        if (!PrzypiszCecheProdukt(cecha.Dane.Id, Towar))
                        {
                            Result = false;
                            // The ErrMsg inside the format is whatever PrzypiszCecheProdukt left
                            // there. Because Dodaj cleared it at the start, it is empty unless
                            // that method caught an exception.
                            ErrMsg = string.Format("Nie udało się przypisać cech produktom: {0}, Grupa: {1}! Msg: {2}", Symbol, Parametr, ErrMsg);
                        }
                        else
                        {
                            Result = true;
                        }
                    }
                }
                else
                {
                    // A found feature whose Id is 0 or less leaves Result false and ErrMsg empty.
                    if (cecha.Dane.Id > 0)
                    {
                        if (!PrzypiszCecheProdukt(cecha.Dane.Id, Towar))
                        {
                            Result = false;
                            ErrMsg = string.Format("Nie udało się przypisać cech produktom: {0}, Grupa: {1}! Msg: {2}", Symbol, Parametr, ErrMsg);
                        }
                        else
                        {
                            Result = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Result = false;
                ErrMsg = e.Message;
            }
            finally
            {
                cecha = null;
                cechyAs = null;
            }

            return Result;
        }

        /// <summary>
        /// Returns false without setting ErrMsg in three cases: the feature id matches nothing, the
        /// product already has the feature, or the save fails. As a result, Dodaj reports an
        /// already attached feature as a failure. ErrMsg is not cleared here.
        /// </summary>
        public bool PrzypiszCecheProdukt(int idCechy, int idTowaru)
        {
            bool Result = false;
            InsERT.Moria.Asortymenty.IAsortymenty A;
            InsERT.Moria.Asortymenty.IAsortyment Ar;
            InsERT.Moria.ModelDanych.Asortyment asortyment = null;
            try
            {
                InsERT.Moria.ModelDanych.CechaAsortymentu cecha;
                A = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();

                // Searches all products for the id. FirstOrDefault gives null when none matches,
                // and that null is passed on to Znajdz.
                asortyment = A.Dane.Wszystkie().Where(a => a.Id == idTowaru).FirstOrDefault();

                Ar = A.Znajdz(asortyment);

                var CechaA = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.ICechyAsortymentu>();
                cecha = null;
                if (CechaA.Dane.Wszystkie().Where(c => c.Id == idCechy).Count() > 0)
                {
                    cecha = CechaA.Dane.Wszystkie().Where(c => c.Id == idCechy).First();
                }

                if (cecha != null)
                {
                    if (Ar.Dane.Cechy.Where(r => r.Id == cecha.Id).Count() == 0)
                    {
                        Ar.Dane.Cechy.Add(cecha);
                        if (Ar.Zapisz())
                        {
                            Result = true;
                        }
                        else
                        {
                            Result = false;
                        }
                    }
                    else
                    {
                        Result = false;
                        //Cecha już istnieje w towarze
                    }
                }
                else
                {
                    Result = false;
                }
            }
            catch (Exception e)
            {
                ErrMsg = e.Message;
                Result = false;
            }
            finally
            {
                Ar = null;
            }

            return Result;
        }
    }
}
