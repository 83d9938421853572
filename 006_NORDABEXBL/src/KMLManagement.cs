/*
 * Builds KML files from a QSO log and opens them with the viewer the shell associates with the
 * extension. GenerateQsoLocatorMap groups QSOs by gridsquare cut to a chosen precision and draws
 * each square as a polygon, raised by its QSO count if asked. GenerateQsoStar groups QSOs by
 * station and own locator and draws great-circle lines using the spherical helpers at the end of
 * the class. Each generator first calls a style writer that creates the file with the opening kml
 * and Folder elements plus named styles. It then reopens the file in append mode for placemarks
 * and writes the closing Folder and kml tags itself, so the two writes must stay paired.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.External;
using NORDABEX.BE.Stats;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;

namespace NORDABEX.BL
{
    /// <summary>
    /// Has no fields; each method works only from its arguments and from
    /// ProgramStorage.RunningConfig.
    /// </summary>
    public class KMLManagement
    {
        /// <summary>
        /// Nothing to initialise, since the class keeps no state.
        /// </summary>
        public KMLManagement()
        {

        }

        /// <summary>
        /// Generate Qso Locator Map
        /// </summary>
        /// <param name="log">QSO List</param>
        /// <param name="showCount">Boolean for raising GridSquare areas by the count of QSOs</param>
        /// <param name="confirmationType">Confirmation types to evaluate</param>
        /// <param name="gridsquareLevel">Precision of gridsquare</param>
        /// <param name="fileName">Output filename</param>
        public void GenerateQsoLocatorMap(Log log, bool showCount, List<ConfirmationTypeEnum> confirmationType, int gridsquareLevel = 6, string fileName = "")
        {
            // An empty log returns here, before the try block, so no file is written and the
            // finally block that launches the viewer is never entered.
            if (log.Count == 0)
                return;

            try
            {
                // Called once before the loop, with the same precision that is later used to
                // truncate each QSO locator.
                GridSquare.GenerateLocators(gridsquareLevel, string.Empty);

                // Populate KmlList for Qth positions
                KmlList kmlList = new KmlList();
                foreach (QSO qso in log)
                {
                    // A QSO is kept only when its locator does not begin with JJ, passes
                    // GridSquare.Valid after trimming and has at least gridsquareLevel characters,
                    // so at level 6 a four-character locator such as JN45 is left off the map.
                    if (!qso.Gridsquare.ToUpper().StartsWith("JJ")
                        && GridSquare.Valid(qso.Gridsquare.Trim())  // Check if Gridsquare is valid on lat/lon
                        && !string.IsNullOrEmpty(qso.Gridsquare)    // Check if Gridsquare is not empty or null
                        && qso.Gridsquare.Length >= gridsquareLevel
                        )
                    {
                        string locatorStr = qso.Gridsquare.ToUpper();
                        // Longer locators are cut to the chosen precision so finer squares fold
                        // into the coarser one; for example JN45AB12 at level 6 becomes JN45AB.
                        if (locatorStr.Length > gridsquareLevel)
                            locatorStr = locatorStr.Substring(0, gridsquareLevel);
                        else if(locatorStr.Length < gridsquareLevel)
                        {
                            // Skip small locator records
                            // Too small may flood the map
                            continue;
                        }

                        // The entry returned for this locator collects the QSO and its band, mode
                        // and confirmation statistics, and those statistics later decide the
                        // placemark style.
                        Kml kml = kmlList.GetByLocator(locatorStr);

                        // Populate qso list for qth/gridsquare point
                        kml.AttachedLog.Add(qso);

                        // Analyze Gridsquare log
                        kml.Stat.GridSquareStat.Analyze( qso.Band, qso.Mode, qso.QsoConfirmations );
                    }
                }

                // Nothing is written when no QSO passed the filter. Without a caller-supplied name
                // the output goes to the temp folder under a name built from the current UTC time,
                // and a supplied name that already exists is deleted first.
                if (kmlList.Count > 0)
                {
                    // Set a file for output KML
                    if (string.IsNullOrEmpty(fileName))
                        fileName = Path.Combine(Constants.Log4OM2TempFolder, DateTime.UtcNow.ToString("yyyyMMdd_hhmmss") + ".kml");
                    else
                        if(File.Exists(fileName))
                            File.Delete(fileName);

                    // Generate Styles for KML
                    PopulateGridsquareKmlStyle(fileName);

                    // Open file in append mode for KML Placemarks
                    using (StreamWriter swKml = new StreamWriter(fileName, true))
                    {
                        // for each Locator, plot point
                        foreach (Kml kml in kmlList)
                        {
                            // Each locator is written inside its own try, so an exception for one
                            // entry is logged and the loop moves on to the next locator instead of
                            // abandoning the file.
                            try
                            {
                                LatLong qthPos = new LatLong();
                                // The square's position becomes the placemark's Point, written
                                // later as longitude before latitude, the order KML coordinates
                                // use.
                                qthPos = GridSquare.LocatorToLatLong(kml.GridSquare);

                                // Get qso callsign list
                                string qsoCall = "\"";
                                // Builds one quoted string of every attached QSO's Keys, each
                                // followed by a semicolon and space; for keys K1 and K2 the result
                                // is K1; K2; wrapped in double quotes.
                                foreach (QSO qso in kml.AttachedLog)
                                {
                                    qsoCall += qso.Keys + "; ";
                                }
                                qsoCall += "\"";

                                // The placemark carries two description elements, the first
                                // holding the locator and the second the quoted QSO list.
                                swKml.WriteLine("        <Placemark>\r\n            <name>" + kml.GridSquare + "</name >");
                                swKml.WriteLine("            <description>" + kml.GridSquare + "</description >");
                                swKml.WriteLine("            <description>" + qsoCall + "</description >");

                                // The statistics are filtered by the requested confirmation types
                                // and reduced to one status whose Received value drives the style
                                // choice below; it is computed even when the first branch does not
                                // use it.
                                BandModeConfirmationStatus confStat = kml.Stat.GridSquareStat[confirmationType].BMConfStatus.GetConfirmation();
                                // An empty filter, or one holding only All, means no confirmation
                                // filtering and gives the neutral locatorStyle; otherwise
                                // confirmed squares get confirmedLocatorStyle and the rest
                                // unconfirmedLocatorStyle. These ids must match the Style elements
                                // written by PopulateGridsquareKmlStyle.
                                if (confirmationType.Count == 0 || (confirmationType.Count == 1 && confirmationType[0] == ConfirmationTypeEnum.All))
                                {
                                    swKml.WriteLine("            <styleUrl>#locatorStyle</styleUrl >");
                                }
                                else if (confStat.Received == ReceivedStatusEnum.Confirmed)
                                {
                                    swKml.WriteLine("            <styleUrl>#confirmedLocatorStyle</styleUrl >");
                                }
                                else
                                {
                                    swKml.WriteLine("            <styleUrl>#unconfirmedLocatorStyle</styleUrl >");
                                }

                                string countStr = string.Empty;
                                if (showCount)
                                {
                                    // The more QSO for qth, the higher the gridsquare area is raised
                                    int precisionLevel = 0;
                                    // Picks a height unit per precision: 10000 for levels 2, 4 and
                                    // 6, 100000 for 8 and 10, and 0 for any other level, which
                                    // leaves the square flat even when counting is on.
                                    switch (gridsquareLevel)
                                    {
                                        case 2:
                                        case 4:
                                        case 6:
                                            precisionLevel = 10000;
                                            break;
                                        case 8:
                                        case 10:
                                            precisionLevel = 100000;
                                            break;
                                    }

                                    // The split on the separator yields one more piece than there
                                    // are QSOs because the closing quote follows the last
                                    // separator, so three QSOs at level 6 give 4 pieces and a
                                    // raise value of 40000.
                                    countStr = GridSquare.LocatorCoordinates(kml.GridSquare, precisionLevel * qsoCall.Split(new string[] { "; " }, StringSplitOptions.None).Count(), true);
                                }
                                else
                                {
                                    // With counting off the polygon gets a zero raise value,
                                    // matching the clampToGround mode written below.
                                    countStr = GridSquare.LocatorCoordinates(kml.GridSquare, 0, true);
                                }
                                // When no coordinates come back, the geometry and the closing
                                // Placemark lines for this locator are not written and the loop
                                // goes to the next entry.
                                if (string.IsNullOrEmpty(countStr))
                                    continue;

                                swKml.WriteLine("            <MultiGeometry>");
                                swKml.WriteLine("            <Point>");
                                // Culture decimal commas are turned into dots because KML needs
                                // dot decimals and the comma already separates longitude, latitude
                                // and altitude.
                                swKml.WriteLine("                <coordinates> " + qthPos.Longitude.ToString().Replace(',', '.') + "," + qthPos.Latitude.ToString().Replace(',', '.') + "," + 0 + " </coordinates >");
                                swKml.WriteLine("            </Point>");
                                swKml.WriteLine("            <Polygon>");
                                // Extrusion with relativeToGround draws walls from the raised ring
                                // down to the ground, making the QSO count visible as height;
                                // without counting the square is clamped flat.
                                if (showCount)
                                {
                                    swKml.WriteLine("                <extrude> 1 </extrude >");
                                    swKml.WriteLine("                <altitudeMode> relativeToGround </altitudeMode >");
                                }
                                else
                                {
                                    swKml.WriteLine("                <extrude> 0 </extrude >");
                                    swKml.WriteLine("                <altitudeMode> clampToGround </altitudeMode >");
                                }
                                swKml.WriteLine("                <outerBoundaryIs>");
                                swKml.WriteLine("                <LinearRing>");
                                swKml.WriteLine("                <coordinates> ");
                                // The ring of the square's outline is written exactly as
                                // LocatorCoordinates returned it.
                                swKml.WriteLine(countStr);
                                swKml.WriteLine("                </coordinates > ");
                                swKml.WriteLine("                </LinearRing>");
                                swKml.WriteLine("                </outerBoundaryIs>");
                                swKml.WriteLine("            </Polygon>");
                                swKml.WriteLine("            </MultiGeometry>");
                                swKml.WriteLine("        </Placemark>");
                            }
                            catch (Exception ex)
                            {
                                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
                            }
                        }

                        // Center the view on own station and close the document
                        LatLong ownLoc = GridSquare.LocatorToLatLong(ProgramStorage.RunningConfig.StationLocator);
                        // The view centres on the station locator from the running configuration,
                        // not on any QSO; range is in metres, so 10000000 frames roughly ten
                        // thousand kilometres.
                        swKml.WriteLine("        <LookAt>");
                        swKml.WriteLine("            <longitude>" + ownLoc.Longitude.ToString().Replace(',', '.') + "</longitude>");
                        swKml.WriteLine("            <latitude>" + ownLoc.Latitude.ToString().Replace(',', '.') + "</latitude>");
                        swKml.WriteLine("            <altitude>0</altitude>");
                        swKml.WriteLine("            <range>10000000</range>");
                        swKml.WriteLine("            <tilt>0</tilt>");
                        swKml.WriteLine("            <heading>0</heading>");
                        swKml.WriteLine("            <altitudeMode>relativeToGround</altitudeMode>");
                        swKml.WriteLine("        </LookAt>");
                        // These tags close the Folder and kml elements opened by
                        // PopulateGridsquareKmlStyle, so a change to that header must be mirrored
                        // here.
                        swKml.WriteLine("    </Folder>");
                        swKml.WriteLine("</kml>");
                    } // end of kml sw object
                }
                // Returning from inside the try still passes through finally, so the viewer launch
                // is attempted on every path that reaches the try, including after an exception.
                return;
            }
            catch (Exception ex)
            {
                // Failures here include the error rethrown by the style writer; they are logged
                // and the method returns, with finally still trying to open whatever file exists.
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
                return;
            }
            finally
            {
                // Show kml file
                try
                {
                    // The existence check covers runs that produced no file, such as an empty
                    // filtered list with no caller name, where fileName is still empty and only a
                    // warning is logged.
                    if (File.Exists(fileName))
                    {
                        ProcessStartInfo Info = new ProcessStartInfo();
                        Info.FileName = fileName;
                        Info.WindowStyle = ProcessWindowStyle.Minimized;
                        // UseShellExecute hands the path to the shell so the application
                        // registered for the .kml extension opens it; a launch error is caught and
                        // logged below.
                        Info.UseShellExecute = true;
                        LogWriter.Write("KML file: " + fileName, false, string.Empty, LogWriter.LogTarget.EventLog);
                        Process.Start(Info);
                    }
                    else
                    {
                        LogWriter.Write("KML file: " + fileName + " does not exist.", LogWriter.Level.Warning, false, string.Empty, LogWriter.LogTarget.EventLog);
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write("Opening KML file: " + fileName, ex, LogWriter.LogTarget.EventLog);
                }
            }
        }

        /// <summary>
        /// Generate Qso Star Map
        /// </summary>
        /// <param name="log">QSO List</param>
        /// <param name="confirmationType">Confirmation types to evaluate</param>
        /// <param name="gridsquareLevel">Precision of gridsquare</param>
        /// <param name="fileName">Output filename</param>
        public void GenerateQsoStar(Log log, List<ConfirmationTypeEnum> confirmationType, int gridsquareLevel = 6, string fileName = "")
        {
            // As in GenerateQsoLocatorMap, an empty log returns before the try, so nothing is
            // written or opened.
            if (log.Count == 0)
                return;

            try
            {
                // Populate KmlList
                KmlList kmlList = new KmlList();
                foreach (QSO qso in log)
                {
                    // Both the station locator and the own locator must pass the JJ and validity
                    // tests, but only the station locator must reach gridsquareLevel characters;
                    // the own locator is used at whatever length it has.
                    if (! qso.Gridsquare.ToUpper().StartsWith("JJ")
                        && GridSquare.Valid(qso.Gridsquare.Trim())  // Check if Gridsquare is valid on lat/lon

                        && !qso.MyGridSquare.ToUpper().StartsWith("JJ")
                        && GridSquare.Valid(qso.MyGridSquare.Trim())  // Check if Gridsquare is valid on lat/lon

                        && qso.Gridsquare.Length >= gridsquareLevel
                    )
                    {
                        // Only the station locator is truncated, so JN45AB12 at level 6 becomes
                        // JN45AB while MyGridSquare keeps its full length in upper case.
                        string qthLocatorStr = qso.Gridsquare.ToUpper();
                        if (qthLocatorStr.Length > gridsquareLevel)
                            qthLocatorStr = qthLocatorStr.Substring(0, gridsquareLevel);

                        // Both locators go to GetByLocator, and the entry's MyGridSquare later
                        // serves as the far end of the great-circle line.
                        string myLocatorStr = qso.MyGridSquare.ToUpper();

                        // for each Qth, attach log entry to KML object
                        Kml kml = kmlList.GetByLocator(qthLocatorStr, myLocatorStr);

                        // Populate qso list for qth/gridsquare point
                        kml.AttachedLog.Add(qso);

                        // Analyze Gridsquare log
                        kml.Stat.GridSquareStat.Analyze(qso.Band, qso.Mode, qso.QsoConfirmations);
                    }
                }


                // Setup output to KML file
                if (kmlList.Count > 0)
                {
                    // Set a file for output KML
                    if (string.IsNullOrEmpty(fileName))
                        fileName = Path.Combine(Constants.Log4OM2TempFolder, DateTime.UtcNow.ToString("yyyyMMdd_hhmmss") + ".kml");
                    else
                        if (File.Exists(fileName))
                        File.Delete(fileName);

                    // Generate Styles for KML
                    PopulateMyAndQsoLocatorKmlStyle(fileName);

                    // Open file in append mode for KML Placemarks
                    using (StreamWriter swKml = new StreamWriter(fileName, true))
                    {
                        // Get QTH and QSO positions for each Gridsquare pair
                        foreach (Kml kml in kmlList)
                        {
                            // Each pair is written in its own try, so an error in one route is
                            // logged and the loop continues with the next.
                            try
                            {
                                LatLong qthPos = new LatLong();
                                qthPos = GridSquare.LocatorToLatLong(kml.GridSquare);

                                // The quoted QSO list is built as in the locator map and becomes
                                // the placemark's second description.
                                string qsoCall = "\"";
                                foreach (QSO qso in kml.AttachedLog)
                                {
                                    qsoCall += qso.Keys + "; ";
                                }
                                qsoCall += "\"";

                                swKml.WriteLine("        <Placemark>\r\n            <name>" + kml.GridSquare + "</name >");
                                swKml.WriteLine("            <description>" + kml.GridSquare + "</description >");
                                swKml.WriteLine("            <description>" + qsoCall + "</description >");

                                // The status is computed as in the locator map, but each branch
                                // below refers to confirmedGreatCircleStyle, the only style
                                // PopulateMyAndQsoLocatorKmlStyle defines.
                                BandModeConfirmationStatus confStat = kml.Stat.GridSquareStat[confirmationType].BMConfStatus.GetConfirmation();
                                if (confirmationType.Count == 0 || (confirmationType.Count == 1 && confirmationType[0] == ConfirmationTypeEnum.All))
                                {
                                    swKml.WriteLine("            <styleUrl>#confirmedGreatCircleStyle</styleUrl >");
                                }
                                else if (confStat.Received == ReceivedStatusEnum.Confirmed)
                                {
                                    swKml.WriteLine("            <styleUrl>#confirmedGreatCircleStyle</styleUrl >");
                                }
                                else
                                {
                                    swKml.WriteLine("            <styleUrl>#confirmedGreatCircleStyle</styleUrl >");
                                }

                                // Points run from the station square to the own locator; when both
                                // resolve to the same position, or the route fails, the list is
                                // empty and the LineString gets no coordinates.
                                List<LatLong> locatorPoints = DrawGreatCircleRoute(kml.GridSquare, kml.MyGridSquare);

                                // Create great circle line and POINT with GridSquare
                                LatLong gsPos = GridSquare.LocatorToLatLong(kml.GridSquare);
                                swKml.WriteLine("            <LineString>");
                                // Tessellation with clampToGround lets the viewer drape the line
                                // over the terrain between the computed points.
                                swKml.WriteLine("                <tessellate>1</tessellate>");
                                swKml.WriteLine("                <altitudeMode>clampToGround</altitudeMode>");
                                swKml.WriteLine("                <coordinates>");
                                foreach (LatLong point in locatorPoints)
                                {
                                    // Altitude is whatever LatLong holds by default, since
                                    // GetIntermediatePoint passes only latitude and longitude.
                                    swKml.WriteLine("                    " + point.Longitude.ToString().Replace(',', '.') + "," + point.Latitude.ToString().Replace(',', '.') + "," + point.Altitude.ToString().Replace(',', '.') + " ");
                                }
                                swKml.WriteLine("                </coordinates>");
                                swKml.WriteLine("            </LineString>");
                                // The line placemark ends here and a second placemark without name
                                // or style marks the station square with a Point, so each entry
                                // yields two placemarks.
                                swKml.WriteLine("        </Placemark>");
                                swKml.WriteLine("        <Placemark>");
                                swKml.WriteLine("            <Point>");
                                swKml.WriteLine("                <coordinates>");
                                swKml.WriteLine("                    " + gsPos.Longitude.ToString().Replace(',', '.') + "," + gsPos.Latitude.ToString().Replace(',', '.') + ",0");
                                swKml.WriteLine("                </coordinates>");
                                swKml.WriteLine("            </Point>");
                                swKml.WriteLine("        </Placemark>");
                            }
                            catch (Exception ex)
                            {
                                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
                            }
                        }

                        // Center the view on own station and close the document
                        LatLong myQthPos = GridSquare.LocatorToLatLong(ProgramStorage.RunningConfig.StationLocator);
                        // Same closing sequence as the locator map: the view centred on the
                        // station locator, then the Folder and kml tags opened by
                        // PopulateMyAndQsoLocatorKmlStyle.
                        swKml.WriteLine("        <LookAt>");
                        swKml.WriteLine("            <longitude>" + myQthPos.Longitude.ToString().Replace(',', '.') + "</longitude>");
                        swKml.WriteLine("            <latitude>" + myQthPos.Latitude.ToString().Replace(',', '.') + "</latitude>");
                        swKml.WriteLine("            <altitude>0</altitude>");
                        swKml.WriteLine("            <range>10000000</range>");
                        swKml.WriteLine("            <tilt>0</tilt>");
                        swKml.WriteLine("            <heading>0</heading>");
                        swKml.WriteLine("            <altitudeMode>relativeToGround</altitudeMode>");
                        swKml.WriteLine("        </LookAt>");
                        swKml.WriteLine("    </Folder>");
                        swKml.WriteLine("</kml>");
                    } // end of sw KML
                }
                return;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
                return;
            }
            finally
            {
                // Show kml file
                try
                {
                    // As in the locator map, an existing file is opened through the shell and a
                    // missing one only produces a warning.
                    if (File.Exists(fileName))
                    {
                        ProcessStartInfo Info = new ProcessStartInfo();
                        Info.FileName = fileName;
                        Info.WindowStyle = ProcessWindowStyle.Minimized;
                        Info.UseShellExecute = true;
                        LogWriter.Write("KML file: " + fileName, false, string.Empty, LogWriter.LogTarget.EventLog);
                        Process.Start(Info);
                    }
                    else
                    {
                        LogWriter.Write("KML file: " + fileName + " does not exist.", LogWriter.Level.Warning, false, string.Empty, LogWriter.LogTarget.EventLog);
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write("Opening KML file: " + fileName, ex, LogWriter.LogTarget.EventLog);
                }
            }
        }


        /// <summary>
        /// Creates or overwrites fileName, since this StreamWriter is not in append mode, and
        /// writes the kml root, the open Folder and three styles referenced by
        /// GenerateQsoLocatorMap, leaving the closing tags to the caller. Errors are logged and
        /// rethrown so the caller stops before appending placemarks.
        /// </summary>
        private void PopulateGridsquareKmlStyle(string fileName)
        {
            try
            {
                using (StreamWriter swKml = new StreamWriter(fileName))
                {
                  // ------------ HEADER SECTION START ------------
                  // Create HEADER for KML
                  swKml.WriteLine("<kml xmlns='http://earth.google.com/kml/2.1'>");
                  swKml.WriteLine("    <Folder>");
                  swKml.WriteLine("        <name>Locator</name>");
                  swKml.WriteLine("        <description>Locators</description>");

                  // unconfirmed
                  swKml.WriteLine("        <Style id=\"unconfirmedLocatorStyle\">");
                  swKml.WriteLine("            <IconStyle>");
                  swKml.WriteLine("                <Icon><href>http://maps.google.com/mapfiles/kml/shapes/sailing.png</href></Icon>");
                  swKml.WriteLine("            </IconStyle>");
                  swKml.WriteLine("            <LineStyle>");
                  // Each color is read from RunningConfig.KmlColors by key and combined with an
                  // alpha value: 300 for lines, 100 for polygons and labels.
                  swKml.WriteLine("                <color>" + PopulateKmlColor(ProgramStorage.RunningConfig.KmlColors["UnconfirmedLocatorLine"], 300) + "</color>");
                  swKml.WriteLine("                <width>1.5</width>");
                  swKml.WriteLine("            </LineStyle>");
                  swKml.WriteLine("            <PolyStyle>");
                  swKml.WriteLine("                <color>" + PopulateKmlColor(ProgramStorage.RunningConfig.KmlColors["UnconfirmedLocatorPolygon"], 100) + "</color>");
                  swKml.WriteLine("                <outline>1</outline>");
                  swKml.WriteLine("            </PolyStyle>");
                  swKml.WriteLine("            <LabelStyle>");
                  swKml.WriteLine("                <color>" + PopulateKmlColor(ProgramStorage.RunningConfig.KmlColors["UnconfirmedLocatorLabel"], 100) + "</color>");
                  swKml.WriteLine("            </LabelStyle>");
                  swKml.WriteLine("        </Style>");

                  // confirmed
                  swKml.WriteLine("        <Style id=\"confirmedLocatorStyle\">");
                  swKml.WriteLine("            <IconStyle>");
                  swKml.WriteLine("                <Icon><href>http://maps.google.com/mapfiles/kml/shapes/sailing.png</href></Icon>");
                  swKml.WriteLine("            </IconStyle>");
                  swKml.WriteLine("            <LineStyle>");
                  swKml.WriteLine("                <color>" + PopulateKmlColor(ProgramStorage.RunningConfig.KmlColors["ConfirmedLocatorLine"], 300) + "</color>");
                  swKml.WriteLine("                <width>1.5</width>");
                  swKml.WriteLine("            </LineStyle>");
                  swKml.WriteLine("            <PolyStyle>");
                  swKml.WriteLine("                <color>" + PopulateKmlColor(ProgramStorage.RunningConfig.KmlColors["ConfirmedLocatorPolygon"], 100) + "</color>");
                  swKml.WriteLine("                <outline>1</outline>");
                  swKml.WriteLine("            </PolyStyle>");
                  swKml.WriteLine("            <LabelStyle>");
                  swKml.WriteLine("                <color>" + PopulateKmlColor(ProgramStorage.RunningConfig.KmlColors["ConfirmedLocatorLabel"], 100) + "</color>");
                  swKml.WriteLine("            </LabelStyle>");
                  swKml.WriteLine("        </Style>");

                  // all locators, no confirmation filter
                  swKml.WriteLine("        <Style id=\"locatorStyle\">");
                  swKml.WriteLine("            <IconStyle>");
                  swKml.WriteLine("                <Icon><href>http://maps.google.com/mapfiles/kml/shapes/sailing.png</href></Icon>");
                  swKml.WriteLine("            </IconStyle>");
                  swKml.WriteLine("            <LineStyle>");
                  swKml.WriteLine("                <color>" + PopulateKmlColor(ProgramStorage.RunningConfig.KmlColors["LocatorLine"], 300) + "</color>");
                  swKml.WriteLine("                <width>1.5</width>");
                  swKml.WriteLine("            </LineStyle>");
                  swKml.WriteLine("            <PolyStyle>");
                  swKml.WriteLine("                <color>" + PopulateKmlColor(ProgramStorage.RunningConfig.KmlColors["LocatorPolygon"], 100) + "</color>");
                  swKml.WriteLine("                <outline>1</outline>");
                  swKml.WriteLine("            </PolyStyle>");
                  swKml.WriteLine("            <LabelStyle>");
                  swKml.WriteLine("                <color>" + PopulateKmlColor(ProgramStorage.RunningConfig.KmlColors["LocatorLabel"], 100) + "</color>");
                  swKml.WriteLine("            </LabelStyle>");
                  swKml.WriteLine("        </Style>");

                  // end Create HEADER for KML
                  // ------------ HEADER SECTION END ------------
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
                throw;
            }
        }

        /// <summary>
        /// Writes the great-circle header in the same way, overwriting the file, with a single
        /// confirmedGreatCircleStyle whose polygon color is a fixed literal rather than a
        /// configured one. Errors are logged and rethrown.
        /// </summary>
        private void PopulateMyAndQsoLocatorKmlStyle(string fileName)
        {
            try
            {
                using (StreamWriter swKml = new StreamWriter(fileName))
                {
                  // ------------ HEADER SECTION START ------------
                  // Create HEADER for KML
                  swKml.WriteLine("<kml xmlns='http://earth.google.com/kml/2.1'>");
                  swKml.WriteLine("    <Folder>");
                  swKml.WriteLine("        <name>Locator</name>");
                  swKml.WriteLine("        <description>Locators</description>");

                  // great circle route
                  swKml.WriteLine("        <Style id=\"confirmedGreatCircleStyle\">");
                  swKml.WriteLine("            <LineStyle>");
                  swKml.WriteLine("                <color>" + PopulateKmlColor(ProgramStorage.RunningConfig.KmlColors["GreatCircleLine"], 100) + "</color>");
                  swKml.WriteLine("                <width>1.5</width>");
                  swKml.WriteLine("            </LineStyle>");
                  swKml.WriteLine("            <PolyStyle>");
                  swKml.WriteLine("                <color>ccffffff</color>");
                  swKml.WriteLine("                <outline>1</outline>");
                  swKml.WriteLine("            </PolyStyle>");
                  swKml.WriteLine("        </Style>");

                  // end Create HEADER for KML
                  // ------------ HEADER SECTION END ------------
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
                throw;
            }
        }

        /// <summary>
        /// Build a KML color string (alpha, blue, green, red)
        /// </summary>
        private string PopulateKmlColor(Color kmlColor, int value)
        {
            // KML colors are hex digits in alpha, blue, green, red order: for red 255, green 128,
            // blue 0 and value 100 the color part is 0080FF and the prefix 64, giving 640080FF. On
            // an exception it logs and returns ff.
            try
            {
                string kmlHexColor = String.Format("{0:X2}{1:X2}{2:X2}", kmlColor.B, kmlColor.G, kmlColor.R);

                // value becomes the alpha prefix, formatted as upper-case hex with at least two
                // digits.
                kmlHexColor = value.ToString("X2") + kmlHexColor;

                return kmlHexColor;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
                return "ff";
            }
        }

        /// <summary>
        /// Converts both locators with GridSquare.LocatorToLatLong and delegates; GenerateQsoStar
        /// passes the station square first and the own locator second.
        /// </summary>
        public List<LatLong> DrawGreatCircleRoute(string locator1, string locator2)
        {
            return DrawGreatCircleRoute(GridSquare.LocatorToLatLong(locator1), GridSquare.LocatorToLatLong(locator2));
        }

        /// <summary>
        /// Returns an empty list for exactly equal positions and otherwise a route requested with
        /// 10 steps. Any exception is logged and yields an empty list, so callers get a list rather
        /// than null from here.
        /// </summary>
        public List<LatLong> DrawGreatCircleRoute(LatLong qthPos, LatLong qsoPos)
        {
            try
            {
                // Equal endpoints must be caught before GetGreatCircleRoutePoints, because their
                // zero angle would make GetIntermediatePoint divide by sin(0).
                LatLong pointFrom = new LatLong(qthPos.Latitude,qthPos.Longitude);
                LatLong pointTo = new LatLong(qsoPos.Latitude, qsoPos.Longitude);

                // If two points are same, do nothing
                if (pointFrom.Latitude == pointTo.Latitude && pointFrom.Longitude == pointTo.Longitude)
                    return new List<LatLong>();

                return GetGreatCircleRoutePoints(pointFrom, pointTo, 10);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog);
                return new List<LatLong>();
            }
        }

        /// <summary>
        /// intermediatePointPerKm is used as a count of equal fractions of the arc, independent of
        /// distance: the loop runs n times with fractions 1/n, 2/n up to about 1. With 10 it
        /// computes fractions 0.1 to 1.0, so the list holds the start, ten interpolated points (the
        /// last almost at the end) and the end, 12 in all, matching the capacity n + 2.
        /// </summary>
        private List<LatLong> GetGreatCircleRoutePoints(LatLong pointFrom, LatLong pointTo, int intermediatePointPerKm)
        {
            if (intermediatePointPerKm <= 1)
                throw new ArgumentException("intermediatePointPerKm must be larger than one.");

            List<LatLong> points = new List<LatLong>(intermediatePointPerKm + 2)
                                       {
                                           pointFrom
                                       };

            double interval;

            // Angles are converted to radians once here because both GetAngle and
            // GetIntermediatePoint work in radians.
            double pointFromLatitude = FwGraphic.DegToRad(pointFrom.Latitude);
            double pointFromLongitude = FwGraphic.DegToRad(pointFrom.Longitude);
            double pointToLatitude = FwGraphic.DegToRad(pointTo.Latitude);
            double pointToLongitude = FwGraphic.DegToRad(pointTo.Longitude);

            // distance is the central angle in radians, not a length in kilometres.
            double distance = GetAngle(pointFromLatitude, pointFromLongitude, pointToLatitude, pointToLongitude);

            interval = 1.0 / intermediatePointPerKm;

            // The fraction starts one interval past zero since the start point is already in the
            // list; repeated addition can leave the last fraction slightly off 1.0.
            double i = interval;

            for (int l = 0; l < intermediatePointPerKm; l++)
            {
                LatLong point = GetIntermediatePoint(i, distance, pointFromLatitude, pointFromLongitude, pointToLatitude, pointToLongitude);
                points.Add(point);
                i += interval;
            }

            // The exact destination is appended after the loop so the route ends on pointTo
            // whatever rounding the last fraction carries.
            points.Add(pointTo);

            return points;
        }

        /// <summary>
        /// Interpolates along the great circle by weighting the endpoints' unit vectors with
        /// sin((1-f)d)/sin(d) and sin(fd)/sin(d), then converting the 3D sum back to degrees. At
        /// fraction 0 the weights are 1 and 0 and the start point returns; at 1 they swap and the
        /// end point returns.
        /// </summary>
        private LatLong GetIntermediatePoint(double fraction, double distance, double pointFromLatitude, double pointFromLongitude, double pointToLatitude, double pointToLongitude)
        {
            double A = Math.Sin((1 - fraction) * distance) / Math.Sin(distance);
            double B = Math.Sin(fraction * distance) / Math.Sin(distance);
            // x, y and z are the Cartesian components of the weighted sum on the unit sphere, with
            // z coming from the sines of the latitudes.
            double x = A * Math.Cos(pointFromLatitude) * Math.Cos(pointFromLongitude) + B * Math.Cos(pointToLatitude) * Math.Cos(pointToLongitude);
            double y = A * Math.Cos(pointFromLatitude) * Math.Sin(pointFromLongitude) + B * Math.Cos(pointToLatitude) * Math.Sin(pointToLongitude);
            double z = A * Math.Sin(pointFromLatitude) + B * Math.Sin(pointToLatitude);
            // Atan2 recovers latitude from z against the horizontal length and longitude from y
            // against x, keeping longitude within -180 to 180 degrees after conversion.
            double lat = Math.Atan2(z, Math.Sqrt(x * x + y * y));
            double lon = Math.Atan2(y, x);

            return new LatLong(FwGraphic.RadToDeg(lat), FwGraphic.RadToDeg(lon));
        }

        /// <summary>
        /// Returns the central angle in radians between two points with the haversine formula. For
        /// two equator points 90 degrees apart the sum under the root is 0 + 1·1·sin²(45°) = 0.5,
        /// its root 0.7071, whose arcsine π/4 is doubled to π/2.
        /// </summary>
        private double GetAngle(double pointFromLatitude, double pointFromLongitude, double pointToLatitude, double pointToLongitude)
        {
            return 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin((pointFromLatitude - pointToLatitude) / 2), 2) +
                                           Math.Cos(pointFromLatitude) * Math.Cos(pointToLatitude) *
                                           Math.Pow(Math.Sin((pointFromLongitude - pointToLongitude) / 2), 2)));
        }
    }
}
