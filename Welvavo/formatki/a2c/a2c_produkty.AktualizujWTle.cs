using System.ComponentModel;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty : Form
    {
        /// <summary>
        /// The scheduled product update (Program.AktualizacjaProduktow): loads the products as bWload does and
        /// sends them as the export button does, on the calling thread, without showing the screen; the
        /// last error, or empty.
        /// </summary>
        public string AktualizujWTle()
        {
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            bWload_DoWork(worker, new DoWorkEventArgs(null));
            if (errMsg == string.Empty)
                Eksportuj(worker);
            return errMsg;
        }
    }
}
