using System.Linq;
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
        private static T Find<T>(Control parent) where T : Control =>
            parent.Controls.OfType<T>().FirstOrDefault() ?? parent.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);

        /// <summary>The gray-line clock opens and its map (blank at first) is redrawn with the gray line for now.</summary>
        [Fact]
        public void GeoClockDrawsTheGrayLine()
        {
            ProgramStorage.RunningConfig = new UserConfiguration { StationLocator = "JN45" };
            using (var form = new FormGeoClock())
            {
                form.Show();
                UCChron map = Find<UCChron>(form);
                object blank = typeof(UCChron).GetField("_image", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(map);
                for (int i = 0; i < 100 && map.Image == blank; i++) { Application.DoEvents(); Thread.Sleep(50); }
                Assert.NotSame(blank, map.Image);
            }
        }
    }
}
