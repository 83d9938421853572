using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NORDABEX.BE.Configuration;
using NORDABEX.CHRON;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    [Collection("NORDABEX.Storage.ProgramStorage")]
    public class Part017_Tests
    {
        /// <summary>
        /// The clock's map (blank at first) is redrawn with the station and the gray line for now.
        /// It is shown on a plain form: the clock window's other panel starts a public-IP lookup
        /// that, closed before the answer, leaves a pool thread waiting on the closed window under
        /// Mono.
        /// </summary>
        [Fact]
        public void ClockMapDrawsTheGrayLine()
        {
            ProgramStorage.RunningConfig = new UserConfiguration { StationLocator = "JN45" };
            using (var form = new Form())
            {
                var map = new UCChron { Dock = DockStyle.Fill };
                form.Controls.Add(map);
                form.Show();
                object blank = typeof(UCChron).GetField("_image", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(map);
                for (int i = 0; i < 100 && map.Image == blank; i++) { Application.DoEvents(); Thread.Sleep(50); }
                Assert.NotSame(blank, map.Image);
            }
        }
    }
}
