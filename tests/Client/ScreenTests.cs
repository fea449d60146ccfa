using System.Windows.Forms;
using Xunit;

namespace Tests.Client
{
    /// <summary>Module pages open at their designed size and stay usable under Mono.</summary>
    [Collection("Database")]
    public class ScreenTests
    {
        // The projects page (i.Tab_click case "read") keeps its 26-px tab strip: were it laid out
        // higher, each tab's paint would set 26 again and the page would lay out forever.
        [Fact]
        public void TabStripPageLaysOutAtItsDesignedSizeAndGoesIdle()
        {
            ClientStartTests.LogIn();
            Form host = new Form();
            BrameTo.Project.PJindex page = new BrameTo.Project.PJindex();
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            Assert.Equal(26, page.pic_OverallSituation.Height);
            Assert.Equal(26, page.pic_OverallSituation.Parent.Height);
            Application.DoEvents();
            Assert.Equal(26, page.pic_OverallSituation.Height);
            host.Close();
        }
    }
}
