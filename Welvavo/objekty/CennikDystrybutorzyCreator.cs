using System.Windows.Forms;
using emoToolKit;
using emo.Core;
using emo.Core.Helpers;
using Telerik.WinControls.UI;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Welvavo.objekty
{
    /// <summary>
    /// Implements the emoToolKit file-list interface, so that window can open this project's
    /// distributor price-list form using only a connection string, settings id and event log.
    /// </summary>
    class CennikDystrybutorzyCreator : emoToolKit.formatki.ListaPlikow.IDystrybutorzyFormCreator
    {
        public Form CreateDystrybutorzyForm(string ConnStr, int IdUstawien, emo.Core.Helpers.EventLogHelper evLog)
        {
            return new Welvavo.formatki.a2c.a2c_dystrybutorzy(ConnStr) { sklep = IdUstawien, evLog = evLog };

        }
    }
  
}
