using System;
using System.Linq;
using System.Threading.Tasks;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.VOACAP;
using NORDABEX.BL.VOACAP;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>Propagation: VoacapManagement builds the request and the engine stand-in (libvoa4om_native) answers it.</summary>
    [Collection("NORDABEX.Storage.ProgramStorage")]
    public class Part014_Tests
    {
        [Fact]
        public async Task CircuitBetweenTwoLocatorsGoesToTheEngineWithPathBandsAndHour()
        {
            ProgramStorage.UserInitialized = true;
            ProgramStorage.RunningConfig = new UserConfiguration();
            var p = new VoacapParameters { StationLocator = "JN45LL", ReceiverLocator = "FN31PR", TxPower = 100, Hour = 7, Month = 3, Year = 2026, Day = 1, TxAntennaId = "isotropic", RxAntennaId = "isotropic", VoacapFormat = NORDABEX.Common.VoacapFormatEnum.Predict };

            var result = await VoacapManagement.CalculateVoacapAsync(p);

            Assert.NotNull(result);
            var items = result.Calculations.Items;
            Assert.All(items, i => Assert.Equal("FN31", i.Label));
            Assert.All(items, i => Assert.Equal(7, i.Hour));
            Assert.Equal(new[] { 1.8, 3.5, 5.3, 7.0, 10.1, 14.0, 18.068, 21.0, 24.89, 28.0 }, items.Select(i => Math.Round(i.Freq, 3)).ToArray());
            Assert.InRange(items[0].Lat, 41, 42);
            Assert.Contains("JN45LL to FN31PR", result.Calculations.Circuit);
            Assert.Same(result.Calculations.GetByLocator("FN31AA", "20M"), items[5]);
        }

        [Fact]
        public async Task InvalidReceiverLocatorIsNotSentToTheEngine()
        {
            ProgramStorage.UserInitialized = true;
            ProgramStorage.RunningConfig = new UserConfiguration();
            var p = new VoacapParameters { StationLocator = "JN45LL", ReceiverLocator = "ZZ99", Hour = 7 };

            Assert.Null(await VoacapManagement.CalculateVoacapAsync(p));
        }
    }
}
