using System.Windows.Forms;
using Xunit;

namespace CPS_A6.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsWithTheTree()
        {
            FormMain main = Ui.StartMain();
            TreeView tree = Ui.Get<TreeView>(main, "TreeShow");
            Assert.Equal("CPS", tree.Nodes[0].Text);
            main.Close();
        }
    }
}
