using System;

namespace emoToolKit.Eksport
{
    /// <summary>
    /// The error of the shop export classes (produkt, kategorie, parametry, zdjecia, statusy,
    /// zamowienia) while no shop is set up: they reach no shop and report this through the
    /// screens' own error path.
    /// </summary>
    public class BrakSklepuException : InvalidOperationException
    {
        public const string Komunikat = "Nie skonfigurowano sklepu internetowego.";

        public BrakSklepuException() : base(Komunikat)
        {
        }
    }
}
