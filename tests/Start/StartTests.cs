using System.Windows.Forms;
using Xunit;

namespace Welvavo.Tests.Start
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsAndCloses()
        {
            using (var main = new Main())
            {
                main.Shown += (s, e) => main.Close();
                Application.Run(main);
                Assert.True(main.IsMdiContainer);
            }
        }
    }
}
