using System.Windows.Forms;
using Xunit;

namespace Toruzou.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpens()
        {
            var f = new frmMain();
            f.Show();
            Assert.Equal("とる像(Ver0.1)", f.Text);
            f.Dispose();
        }
    }
}
