using System.Windows.Forms;

namespace Welvavo
{
    public partial class Main : Form
    {
        public Main()
        {
            IsMdiContainer = true;
        }
    }
}
