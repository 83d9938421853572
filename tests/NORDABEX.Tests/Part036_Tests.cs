using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using IniParser.Model;
using NORDABEX.Common;
using NORDABEX.WEATHER;
using NORDABEX.WEATHER.entity;
using Xunit;

namespace NORDABEX.Tests
{
    public class Part036_Tests
    {
        /// <summary>
        /// A small weather service on this machine: answers the station search with two stations
        /// and the METAR request with the line for the station asked.
        /// </summary>
        private static HttpListener StartService(string metarLine)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Constants.IniDataFile = new IniData();
            Constants.IniDataFile.Sections.AddSection(WeatherEngine.ConfigSection);
            Constants.IniDataFile[WeatherEngine.ConfigSection][WeatherEngine.ConfigKey] = $"http://127.0.0.1:{port}/";
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch { return; }
                    string path = context.Request.Url.AbsolutePath, ids = context.Request.QueryString["ids"];
                    string body = path.EndsWith("/metar") && ids == "EGLL" ? metarLine
                        : path.EndsWith("/stationinfo") && context.Request.QueryString["bbox"] != null
                            ? "[{\"icaoId\":\"EGKK\",\"lat\":51.15,\"lon\":-0.19,\"site\":\"Gatwick\",\"siteType\":[\"METAR\",\"TAF\"]},"
                              + "{\"icaoId\":\"EGLL\",\"lat\":51.48,\"lon\":-0.45,\"site\":\"Heathrow\",\"siteType\":[\"METAR\",\"TAF\"]}]"
                            : "";
                    byte[] bytes = Encoding.ASCII.GetBytes(body);
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            });
            return listener;
        }

        [Fact]
        public void NearestStationIsFoundAndItsMetarDecoded()
        {
            var listener = StartService("METAR EGLL 131250Z 24015G27KT 200V280 9999 -RA FEW012 BKN030CB 14/09 Q1013 NOSIG=");
            try
            {
                using (var engine = new WeatherEngine())
                {
                    var station = engine.RetrieveNearestStationsAsync(new LatLong(51.5, -0.5)).Result.GetNearest();
                    Assert.Equal("EGLL", station.StationId);

                    DecodedMetar metar = engine.RetrieveMetarAsync(station.StationId).Result;
                    Assert.True(metar.IsValid, metar.Error);
                    Assert.Equal("EGLL", metar.ICAO);
                    Assert.Equal(13, metar.Day);
                    Assert.Equal("12:50", metar.Time);
                    Assert.Equal(240, metar.SurfaceWind.MeanDirection.ActualValue);
                    Assert.Equal(15, metar.SurfaceWind.MeanSpeed.ActualValue);
                    Assert.Equal(27, metar.SurfaceWind.SpeedVariations.ActualValue);
                    Assert.Equal(9999, metar.Visibility.ActualValue);
                    Assert.Equal("-RA", Assert.Single(metar.PresentWeather).ToShortString());
                    Assert.Equal(2, metar.Clouds.Count);
                    Assert.Equal(CloudLayer.CloudAmount.Broken, metar.Clouds[1].Amount);
                    Assert.Equal(3000, metar.Clouds[1].BaseHeight.ActualValue);
                    Assert.Equal("CB", metar.Clouds[1].Type);
                    Assert.Equal(14, metar.AirTemperature.ActualValue);
                    Assert.Equal(57.2, metar.AirTemperature.GetConvertedValue(WeatherValue.Unit.Fahrenheit));
                    Assert.Equal(1013, metar.Pressure.ActualValue);
                    Assert.Equal(29.91, metar.Pressure.GetConvertedValue(WeatherValue.Unit.InHg));
                }
            }
            finally { listener.Stop(); }
        }

        [Fact]
        public void ReportInMilesAndInchesWithMinusTemperaturesDecodes()
        {
            var metar = MetarDecoder.Decode("KJFK 131651Z AUTO VRB04KT 1 1/2SM R04R/2000FT +TSSNRA VV008 M02/M05 A2992");
            Assert.True(metar.IsValid, metar.Error);
            Assert.True(metar.SurfaceWind.VariableDirection);
            Assert.Null(metar.SurfaceWind.MeanDirection);
            Assert.Equal(7.41, metar.SurfaceWind.MeanSpeed.GetConvertedValue(WeatherValue.Unit.Kmh));
            Assert.Equal(1.5, metar.Visibility.ActualValue);
            var weather = Assert.Single(metar.PresentWeather);
            Assert.Equal("TS", weather.Characteristics);
            Assert.Equal(new[] { "SN", "RA" }, weather.Types);
            Assert.Equal(CloudLayer.CloudAmount.VerticalVisibility, Assert.Single(metar.Clouds).Amount);
            Assert.Equal(-2, metar.AirTemperature.ActualValue);
            Assert.Equal(-5, metar.DewPointTemperature.ActualValue);
            Assert.Equal(1013.21, metar.Pressure.GetConvertedValue(WeatherValue.Unit.Hectopascal));
            Assert.Throws<InvalidOperationException>(() => metar.Pressure.GetConvertedValue(WeatherValue.Unit.Knot));
        }

        [Fact]
        public void CavokReportHasNoVisibilityNorClouds()
        {
            var metar = MetarDecoder.Decode("LIRF 131220Z 00000KT CAVOK 25/12 Q1021");
            Assert.True(metar.IsValid, metar.Error);
            Assert.True(metar.Cavok);
            Assert.Null(metar.Visibility);
            Assert.Empty(metar.Clouds);
        }

        [Fact]
        public void MalformedReportIsInvalid()
        {
            var missing = MetarDecoder.Decode("EGLL 131250Z 24015KT 9999 FEW012");
            Assert.False(missing.IsValid);
            Assert.Contains("Temperature", missing.Error);
            Assert.False(MetarDecoder.Decode("EGLL 991250Z 24015KT 9999 14/09 Q1013").IsValid);
        }

        [Fact]
        public void MetarRequestWithoutServiceAddressFails()
        {
            Constants.IniDataFile = new IniData();
            using (var engine = new WeatherEngine())
            {
                var ex = Assert.Throws<AggregateException>(() => engine.RetrieveMetarAsync("EGLL").Result);
                Assert.IsType<InvalidOperationException>(ex.InnerException);
            }
        }
    }
}
