/*
 * Logs in, opens the licence form AboutLic, and reads its private txt_mcode box by reflection. The
 * test checks that the box shows HG_dms_instanceLogic's machine code.
 */
using System.Reflection;
using System.Windows.Forms;
using BrameTo;
using Xunit;

namespace Tests.Client
{
    /// <summary>The licence screen (About's 注册) shows this machine's code after log-in.</summary>
    [Collection("Database")]
    public class LicenceScreenTests
    {
        [Fact]
        public void LicenceScreenShowsTheMachineCode()
        {
            ClientStartTests.LogIn();
            AboutLic f = new AboutLic();
            f.Show();
            string code = ((Control)typeof(AboutLic).GetField("txt_mcode", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text;
            Assert.Equal(new Calrivan.SQLServer.Logic.HG_dms_instanceLogic().GetMachineCode(), code);
            // Equality alone would pass if both sides were empty, so this requires an actual code
            // to be shown.
            Assert.NotEqual("", code);
            f.Close();
        }
    }
}
