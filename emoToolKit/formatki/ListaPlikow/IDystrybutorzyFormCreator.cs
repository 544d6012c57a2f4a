using System.Windows.Forms;

namespace emoToolKit.formatki.ListaPlikow
{
    /// <summary>
    /// Makes the program's distributor price-list window for the file list (the program hands its
    /// creator in, Welvavo.objekty.CennikDystrybutorzyCreator).
    /// </summary>
    public interface IDystrybutorzyFormCreator
    {
        Form CreateDystrybutorzyForm(string ConnStr, int IdUstawien, emo.Core.Helpers.EventLogHelper evLog);
    }
}
