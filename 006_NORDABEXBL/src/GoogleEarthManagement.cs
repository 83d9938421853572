/*
 * Builds a KML map of the grid-square locators in a log and opens it through the shell. Qualifying
 * QSOs are grouped into one Kml entry per locator, truncated to the requested precision. A header
 * with styles is written to a dated file in the temp folder. Each locator then gets a point
 * placemark and an outline placemark. The file ends with a view centred on the station's own
 * locator. The finally block tries to open whatever file exists, on every exit path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.External;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.DAL;
using NORDABEX.Storage;
namespace NORDABEX.BL
{
    public class GoogleEarthManagement
    {
        public GoogleEarthManagement()
        {
        }

        /// <summary>
        /// Only QSOs whose grid square has at least precision characters are mapped. The default of
        /// 6 keeps the first six characters of each square. displayNumberQso chooses between a
        /// factored outline with width 5 and a zero-factor outline with width 1. Errors are logged,
        /// never thrown, and the finally block always tries to open the result.
        /// </summary>
        public void GenerateQsoLocatorMap(Log logToProcess, bool displayNumberQso, int precision=6)
        {
            // Stays empty when the method returns before the file name is built, so the finally
            // block then finds no file and logs an error.
            string tempKmlFile = string.Empty;

            try
            {
                // An empty log returns at once. The finally block still runs and logs that the
                // (empty) file path does not exist.
                if (logToProcess.Count == 0)
                {
                    return;
                }

                // Generates all the grid squares of level "Precision". Grid squares are not given as a parameter,
                // because they will be provided just for the grid squares existing in the log.
                GridSquare.GenerateLocators(precision, string.Empty);

                string locatorToProcess;
                string tempLocatorString;
                Kml tempLocator;
                // We create locators list with attached qsos in such.
                KmlList locatorsList = new KmlList();
                foreach(QSO qso in logToProcess)
                {
                    // Squares starting with "RR", in any case, are left out of the map.
                    if (!qso.Gridsquare.ToUpper().StartsWith("RR"))
                    {
                        // A square must pass GridSquare.Valid on its trimmed form, be non-empty
                        // and be at least precision characters long; shorter squares are skipped.
                        if (GridSquare.Valid(qso.Gridsquare.Trim()) && !string.IsNullOrEmpty(qso.Gridsquare) && qso.Gridsquare.Length >= precision)
                        {
                            // We take as many characters of the Grid Square as the precision, and we define the locator.
                            locatorToProcess = qso.Gridsquare.ToUpper();
                            // A longer square is cut to its first precision characters. For
                            // example, "AB12CD34" at precision 6 becomes "AB12CD", so all QSOs
                            // sharing those six characters fall into one group.
                            if (locatorToProcess.Length > precision)
                            {
                                locatorToProcess = locatorToProcess.Substring(0, precision);
                            }
                            else if (locatorToProcess.Length < precision)
                            {
                                continue;
                            }

                            // We verify if this locator has already been added to the locators list. If not, we add it.
                            tempLocator = locatorsList.GetByLocator(locatorToProcess);
                            // The first QSO in a locator creates the group. Later QSOs with the
                            // same truncated locator are appended to it, so each locator appears
                            // once in the file.
                            if (tempLocator == null)
                            {
                                tempLocator = new Kml(locatorToProcess);
                                tempLocator.AttachedLog.Add(qso);
                                locatorsList.Add(tempLocator);
                            }
                            else
                            {
                                tempLocator.AttachedLog.Add(qso);
                            }
                        }
                    }
                }

                // With no qualifying QSOs no file is written, and the finally block logs a missing
                // file.
                if (locatorsList.Count > 0 )
                {
                    // We print all the qsos in the log.
                    tempKmlFile = System.IO.Path.Combine(Constants.Log4OM2TempFolder, DateTime.UtcNow.ToString("yyyyMMdd") + "_logmap.kml");
                    // The header writer is disposed inside WriteKmlFileHead before the appending
                    // writer below opens the same path. If the header write throws, the outer
                    // catch handles it and no body is written.
                    WriteKmlFileHead(tempKmlFile);
                    using (StreamWriter file = new StreamWriter(tempKmlFile, true))
                    {
                        foreach (Kml loc in locatorsList)
                        {
                            // A failure for one locator is logged and the loop moves on. Any lines
                            // already written for that locator stay in the file.
                            try
                            {
                                LatLong point = new LatLong();
                                // We obtain the coordinates of the grid square
                                point = GridSquare.LocatorToLatLong(loc.GridSquare);

                                // We build pop up text
                                tempLocatorString = "<div style=\"width: 350px;\">";
                                foreach(QSO tempQso in loc.AttachedLog)
                                {
                                    // Each QSO adds "callsign (keys); " to the pop-up text. Two
                                    // QSOs give "<div ...>A (x); B (y); ", with no closing div.
                                    tempLocatorString = tempLocatorString + tempQso.Callsign + " (" + tempQso.Keys + "); ";
                                }
                                tempLocatorString += "<a href=\"https://locatormap.example/map?qth=%3Cempty%3E&qths=y&locs=y&locatorSearch=Search\">Map link</a>";

                                // We write placemark to file
                                file.WriteLine("<Placemark><name>" + loc.GridSquare + "</name>");
                                file.WriteLine("<description>6-digit Locator " + loc.GridSquare + "</description>");
                                file.WriteLine("<snippet>" + tempLocatorString + "</snippet>");
                                // Every point placemark uses the b1 style from the header. The m4
                                // and m0 styles are defined but not referenced here.
                                file.WriteLine("<styleUrl>#b1</styleUrl>");

                                // We get the points to plot.
                                string latLonPoints = string.Empty;
                                if (displayNumberQso)
                                {
                                    int factor = 0;
                                    // For precision 2, 4 or 6 the factor is 10000, and for 8 or 10
                                    // it is 100000. Any other precision leaves it at 0, the same
                                    // value the else branch passes.
                                    switch (precision)
                                    {
                                        case 2:
                                        case 4:
                                        case 6:
                                            factor = 10000;
                                            break;
                                        case 8:
                                        case 10:
                                            factor = 100000;
                                            break;
                                    }
                                    
                                    // The pop-up text never contains "</div>", so Split returns
                                    // one part and the argument equals factor. For example,
                                    // precision 6 passes 10000 × 1 = 10000.
                                    latLonPoints = GridSquare.LocatorCoordinates(loc.GridSquare, factor * tempLocatorString.Split(new string[] { "</div>" }, StringSplitOptions.None).Count(), true);
                                }
                                else
                                {
                                    //We get one single point in the center of the Locator.
                                    latLonPoints = GridSquare.LocatorCoordinates(loc.GridSquare, 0, true);
                                }

                                // When no coordinates come back, the point and outline below are
                                // not written for this locator.
                                if (string.IsNullOrEmpty(latLonPoints))
                                {
                                    continue;
                                }

                                // We create point of interest.
                                file.WriteLine("<Point>");
                                file.WriteLine("<altitudeMode>clampToGround</altitudeMode>");
                                // KML orders coordinates as longitude, latitude, altitude. Commas
                                // are replaced with dots so cultures that format decimals with a
                                // comma still produce numbers KML can read.
                                file.WriteLine("<coordinates>" + point.Longitude.ToString().Replace(',','.') + "," + point.Latitude.ToString().Replace(',', '.') + "," + 0 + "</coordinates>");
                                file.WriteLine("</Point>");
                                // Closes the point placemark and opens a second, unnamed placemark
                                // that carries the square's outline.
                                file.WriteLine("</Placemark><Placemark><Style><LineStyle>");

                                // Width
                                if (displayNumberQso)
                                {
                                    file.WriteLine("<width>5</width>");
                                    file.WriteLine("<color>ffffffff</color>");
                                }
                                else
                                {
                                    file.WriteLine("<width>1</width>");
                                    file.WriteLine("<color>ffffffff</color>");
                                }

                                file.WriteLine("</LineStyle>");
                                file.WriteLine("<PolyStyle><fill>0</fill><outline>1</outline></PolyStyle></Style>");

                                // Grid Square simulation
                                file.WriteLine("<LineString><coordinates>");
                                // latLonPoints is written as returned by
                                // GridSquare.LocatorCoordinates, so its text must already be a KML
                                // coordinate list.
                                file.WriteLine(latLonPoints);
                                file.WriteLine("</coordinates>");
                                file.WriteLine("<tessellate>1</tessellate>");
                                file.WriteLine("<altitudeMode>clampToGround</altitudeMode>");
                                file.WriteLine("</LineString>");
                                file.WriteLine("<visibility>1</visibility>");
                                file.WriteLine("</Placemark>");
                            }
                            catch (Exception ex)
                            {
                                LogWriter.Write(ex);
                            }
                        }

                        // We center the view on our position.
                        LatLong myStationLatLon = GridSquare.LocatorToLatLong(ProgramStorage.RunningConfig.StationLocator);
                        file.WriteLine("<LookAt>");
                        file.WriteLine("<longitude>" + myStationLatLon.Longitude.ToString().Replace(',', '.') + "</longitude>");
                        file.WriteLine("<latitude>" + myStationLatLon.Latitude.ToString().Replace(',', '.') + "</latitude>");
                        file.WriteLine("<altitude>0</altitude>");
                        file.WriteLine("<heading>0</heading>");
                        file.WriteLine("<tilt>0</tilt>");
                        file.WriteLine("<range>3000000</range>");
                        file.WriteLine("<altitudeMode>relativeToGround</altitudeMode>");
                        file.WriteLine("</LookAt>");

                        // We write the end of the file
                        file.WriteLine("</Document>");
                        file.WriteLine("</kml>");
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return;
            }
            finally
            {
                // Runs after a normal finish, an early return or a caught exception. Failures
                // while opening are only logged.
                try
                {
                    if (File.Exists(tempKmlFile))
                    {
                        ProcessStartInfo psi = new ProcessStartInfo();
                        psi.FileName = tempKmlFile;
                        psi.WindowStyle = ProcessWindowStyle.Minimized;
                        // UseShellExecute hands the .kml path to the operating system, which opens
                        // it with whatever application is associated with that extension.
                        psi.UseShellExecute = true;
                        LogWriter.Write("Trying to open temp kml file: " + tempKmlFile);
                        Process.Start(psi);
                    }
                    else
                    {
                        LogWriter.Write("Trying to open temp kml file: " + tempKmlFile + ". The file does not exist.", LogWriter.Level.Error);
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write("Cannot open temp Kml file: " + tempKmlFile, ex);
                }
            }
        }
        /// <summary>
        /// Creates or truncates the file and writes the XML declaration, the opening kml and
        /// Document elements, the document name and three icon and line styles.
        /// GenerateQsoLocatorMap then appends the body to this file. Any exception is logged and
        /// rethrown, so the caller's outer catch logs it again and skips the body.
        /// </summary>
        private void WriteKmlFileHead(string tempKmlFile)
        {
            try
            {
                using (StreamWriter file = new StreamWriter(tempKmlFile))
                {
                    // We get the header of the kml with the identification and style.
                    file.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                    file.WriteLine("<kml xmlns=\"http://www.opengis.net/kml/2.2\">");
                    file.WriteLine("<Document>");
                    file.WriteLine("<name>Log map</name>");
                    // Start style
                    file.WriteLine("<Style id=\"b1\">");
                    file.WriteLine("<IconStyle>");
                    file.WriteLine("<scale>1.1</scale>");
                    file.WriteLine("<Icon><href>https://maps.google.com/mapfiles/kml/shapes/placemark_circle.png</href></Icon>");
                    file.WriteLine("<hotSpot x=\"20\" y=\"2\" xunits=\"pixels\" yunits=\"pixels\"/>");
                    // KML colours are hexadecimal aabbggrr, so the first two digits "ff" make this
                    // colour fully opaque.
                    file.WriteLine("<color>ffff007f</color>");
                    file.WriteLine("</IconStyle>");
                    file.WriteLine("<PolyStyle>");
                    file.WriteLine("<fill>0</fill>");
                    file.WriteLine("<color>ffff007f</color>");
                    file.WriteLine("</PolyStyle>");
                    file.WriteLine("<LineStyle>");
                    file.WriteLine("<colorMode>normal</colorMode>");
                    file.WriteLine("<width>3</width>");
                    file.WriteLine("</LineStyle>");
                    file.WriteLine("</Style>");

                    // m4 repeats the b1 layout with its own colour and a line width of 4.
                    file.WriteLine("<Style id=\"m4\">");
                    file.WriteLine("<IconStyle>");
                    file.WriteLine("<scale>1.1</scale>");
                    file.WriteLine("<Icon><href>https://maps.google.com/mapfiles/kml/shapes/placemark_circle.png</href></Icon>");
                    file.WriteLine("<hotSpot x=\"20\" y=\"2\" xunits=\"pixels\" yunits=\"pixels\"/>");
                    file.WriteLine("<color>ff3366ff</color>");
                    file.WriteLine("</IconStyle>");
                    file.WriteLine("<PolyStyle>");
                    file.WriteLine("<fill>0</fill>");
                    file.WriteLine("<color>ff3366ff</color>");
                    file.WriteLine("</PolyStyle>");
                    file.WriteLine("<LineStyle>");
                    file.WriteLine("<colorMode>normal</colorMode>");
                    file.WriteLine("<width>4</width>");
                    file.WriteLine("</LineStyle>");
                    file.WriteLine("</Style>");

                    // m0 repeats the same layout with another colour and a line width of 2.
                    file.WriteLine("<Style id=\"m0\">");
                    file.WriteLine("<IconStyle>");
                    file.WriteLine("<scale>1.1</scale>");
                    file.WriteLine("<Icon><href>https://maps.google.com/mapfiles/kml/shapes/placemark_circle.png</href></Icon>");
                    file.WriteLine("<hotSpot x=\"20\" y=\"2\" xunits=\"pixels\" yunits=\"pixels\"/>");
                    file.WriteLine("<color>ff7e4657</color>");
                    file.WriteLine("</IconStyle>");
                    file.WriteLine("<PolyStyle>");
                    file.WriteLine("<fill>0</fill>");
                    file.WriteLine("<color>ff7e4657</color>");
                    file.WriteLine("</PolyStyle>");
                    file.WriteLine("<LineStyle>");
                    file.WriteLine("<colorMode>normal</colorMode>");
                    file.WriteLine("<width>2</width>");
                    file.WriteLine("</LineStyle>");
                    file.WriteLine("</Style>");
                    // End style
                }
            }
            catch(Exception ex)
            {
                LogWriter.Write(ex);
                throw;
            }
        }
    }
}
