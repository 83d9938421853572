/*
 * Builds KML files from a QSO log and launches them with the shell's default handler. Each public
 * generator keeps the QSOs whose locators pass validation. It groups them into a KmlList keyed by
 * the locator cut to the requested level, and adds each QSO's band, mode and confirmations to that
 * group's statistics. A private header writer creates the file with the XML prolog, an open
 * Document and the Style blocks; the generator then reopens the file in append mode and writes the
 * placemarks, a LookAt on the station locator and the closing tags. The star variant also traces a
 * great-circle polyline from each contact square to the operator's own square, using the distance
 * and interpolation helpers at the end.
 */
using NORDABEX.BE.Contact;
using NORDABEX.BE.External;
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
using System.Windows.Forms;

namespace NORDABEX.BL
{
    /// <summary>
    /// Holds no fields, so calls made on one instance share no state through it.
    /// </summary>
    public class KMLManagement
    {
        public KMLManagement()
        {
        }


        #region  Locator 
        /// <param name="log">Log file</param>
        public void GenerateQsoLocatorMap(Log log,
                                          bool showContacts,
                                          List<ConfirmationTypeEnum> gsTypeSelection,
                                          int gridsquareLevel = 6,
                                          string fileName = "")
        {
            // The map draws each QSO locator as a polygon placemark. An empty log returns here,
            // before the try, so the finally block that opens a file does not run and nothing is
            // written or launched.
            if (log.Count == 0)
            {
                return;
            }

            try
            {

                // Called with the chosen precision before any locator is validated or converted
                // below.
                GridSquare.GenerateLocators(gridsquareLevel);

                KmlList kmlLocatorList = new KmlList();

                foreach (QSO qso in log)
                {
                    #region Gridsquare has validated? reject INVALID and NULL QSO Gridsquare
                    // A QSO is kept only when its locator does not start with Constants.StringTBD,
                    // passes GridSquare.Valid after trimming, and has at least gridsquareLevel
                    // characters; the length is taken on the untrimmed string.
                    if (qso.Gridsquare.ToUpper().StartsWith(Constants.StringTBD) == false
                        && GridSquare.Valid(qso.Gridsquare.Trim())
                        && string.IsNullOrEmpty(qso.Gridsquare) == false
                        && qso.Gridsquare.Length >= gridsquareLevel
                        )
                    {
                        // Get grid square.

                        string gridsquare = qso.Gridsquare.ToUpper();

                        #region Grid Square: cut to the requested level
                        // Example at level 4: "JN45AB" becomes "JN45", so every QSO inside that
                        // square shares one entry. Shorter locators were already rejected by the
                        // filter, so the continue branch is a second guard.
                        if (gridsquare.Length > gridsquareLevel)
                            gridsquare = gridsquare.Substring(0, gridsquareLevel);
                        else if (gridsquare.Length < gridsquareLevel)
                            continue;
                        #endregion

                        // The QSO is attached to the returned entry, and its band, mode and
                        // confirmations are added to that entry's statistics. Later the indexer
                        // keyed by gsTypeSelection reads those statistics to pick the polygon
                        // style.
                        var kml = kmlLocatorList.GetByLocator(gridsquare);

                        kml.AttachedLog.Add(qso);
                      
                        kml.Stat.GridSquareStat.Analyze(qso.Band, qso.Mode, qso.QsoConfirmations, null);

                    }
                    #endregion
                }

                // For Kml creation
                if (kmlLocatorList.Count > 0)
                {
                    #region Prepare the log to be imported
                    // With no name given, the file goes to the temporary folder under a UTC
                    // timestamp name. A caller-supplied path is deleted first if it exists. Both
                    // paths end at the header writer, which creates the file anew.
                    if (string.IsNullOrEmpty(fileName))
                    {
                        fileName = System.IO.Path.Combine(
                            Constants.Log4OM2TempFolder,
                            DateTime.UtcNow.ToString(StringDateFormat.DateTimeMasksID)
                                                            + FileExtension.KML);
                    }
                    else
                        if (File.Exists(fileName)) File.Delete(fileName);

                    // Must run before the append-mode StreamWriter below. It writes the XML
                    // prolog, opens kml and Document and defines the styles, leaving both elements
                    // open for the placemarks and the closing tags written at the end. If it
                    // throws, the outer catch logs the error and the finally block still tries to
                    // open whatever file exists.
                    KMLgsMapConverter_Start(fileName);
                    #endregion

                    // Opened with append set to true, so the header just written is kept and
                    // everything below follows it.
                    using (var sw = new StreamWriter(fileName, true))
                    {
                        foreach (var kmlData in kmlLocatorList)
                        {
                            // Each locator is written inside its own try, so a failure is logged
                            // and the loop moves on to the next locator; lines already written for
                            // the failed one stay in the file.
                            try
                            {
                                //-------------
                                // Description
                                LatLong latlong = new LatLong();
                                // Centre position used for this placemark's Point element below.
                                latlong = GridSquare.LocatorToLatLong(kmlData.GridSquare);

                                // Builds the description as "QSO list{" followed by each QSO's
                                // Keys and " - ", so two QSOs give "QSO list{K1 - K2 - }". The
                                // same string is split again further down to derive the value
                                // passed to LocatorCoordinates.
                                string listQso = "QSO list{";
                                foreach (var item in kmlData.AttachedLog)
                                    listQso = listQso + item.Keys + " - ";

                                listQso = listQso + "}";

                                sw.WriteLine("<Placemark>   <name>" + kmlData.GridSquare + "</name>");
                                sw.WriteLine("   <description>" + kmlData.GridSquare + ":");
                                sw.WriteLine("      " + listQso + "</description>");


                                // Confirmation state for the selected confirmation types, read
                                // from the statistics filled in the first loop.
                                var cs = kmlData.Stat.GridSquareStat[gsTypeSelection].BMConfStatus.GetConfirmation();

                                // An empty selection, or one holding only ALL, always gets the
                                // first style. Otherwise a Confirmed received status picks the
                                // second style, and anything else falls back to the first.
                                if ((gsTypeSelection.Count == 0)
                                    || (gsTypeSelection.Count == 1 && gsTypeSelection[0] == ConfirmationTypeEnum.ALL)
                                    )
                                    sw.WriteLine("   <Style><PolyStyle><color>880000ff</color></PolyStyle></Style>");
                                else if (cs.Received == ReceivedStatusEnum.Confirmed)
                                    sw.WriteLine("   <Style><PolyStyle><color>88ff0000</color></PolyStyle></Style>");
                                else
                                    sw.WriteLine("   <Style><PolyStyle><color>880000ff</color></PolyStyle></Style>");

                                string coordinates = string.Empty;
                                // With showContacts, the value passed to LocatorCoordinates grows
                                // with the number of QSOs in the square, and the polygon is
                                // written extruded relative to the ground. Without it the value is
                                // 0 and the polygon is clamped to the ground.
                                if (showContacts)
                                {
                                    int offsetPosition = 0;
                                    // Levels 2, 4 and 6 use 10000 per piece, and levels 8 and 10
                                    // use 100000. Any other level leaves it at 0, which passes the
                                    // same value as showContacts off.
                                    switch (gridsquareLevel)
                                    {
                                        case 2:
                                        case 4:
                                        case 6:
                                            offsetPosition = 10000;
                                            break;

                                        case 8:
                                        case 10:
                                            offsetPosition = 100000;
                                            break;
                                    }

                                        // Splitting on " - " yields one piece per QSO plus the
                                        // trailing "}", as long as no Keys text contains " - ".
                                        // For two QSOs at level 6 that is 3 pieces, so 10000 × 3 =
                                        // 30000 is passed.
                                        coordinates = GridSquare.LocatorCoordinates(kmlData.GridSquare,
                                                                                    offsetPosition * listQso.Split(new string[] { " - " },
                                                                                    StringSplitOptions.None).Count(),
                                                                                    true
                                                                                    );

                                }
                                else
                                {
                                    coordinates = GridSquare.LocatorCoordinates(kmlData.GridSquare, 0, true);
                                }

                                // An empty coordinate string skips the remaining lines for this
                                // locator, so no geometry is written for it.
                                if (string.IsNullOrEmpty(coordinates)) continue;

                                sw.WriteLine("   <MultiGeometry>");
                                sw.WriteLine("   <Point>");
                                // Replace(',', '.') forces a dot as the decimal separator whatever
                                // the current culture formats doubles with. KML coordinates are
                                // longitude first, then latitude, then altitude.
                                sw.WriteLine("      <coordinates>" + latlong.Longitude.ToString().Replace(',', '.') + "," + latlong.Latitude.ToString().Replace(',', '.') + ",0</coordinates>");
                                sw.WriteLine("   </Point>");
                                sw.WriteLine("   <Polygon>");
                                if (showContacts)
                                {
                                    sw.WriteLine("      <extrude>1</extrude>");
                                    sw.WriteLine("      <altitudeMode>relativeToGround</altitudeMode>");
                                }
                                else
                                {
                                    sw.WriteLine("      <extrude>0</extrude>");
                                    sw.WriteLine("      <altitudeMode>clampToGround</altitudeMode>");
                                }
                                sw.WriteLine("      <outerBoundaryIs>");
                                sw.WriteLine("         <LinearRing>");
                                sw.WriteLine("            <coordinates>");
                                // Ring coordinates come already formatted from
                                // GridSquare.LocatorCoordinates and are written unchanged.
                                sw.WriteLine(coordinates);
                                sw.WriteLine("            </coordinates>");
                                sw.WriteLine("         </LinearRing>");
                                sw.WriteLine("      </outerBoundaryIs>");
                                sw.WriteLine("   </Polygon>");
                                sw.WriteLine("   </MultiGeometry>");
                                sw.WriteLine("</Placemark>");
                            }
                            catch (Exception ex) { LogWriter.Write(ex); }
                        }

                        // After all placemarks, the initial view is centred on the configured
                        // station locator rather than on any contact. Then the Document and kml
                        // elements opened by the header writer are closed.
                        var myLatlong = GridSquare.LocatorToLatLong(Storage.ProgramStorage.RunningConfig.StationLocator);
                        sw.WriteLine("<LookAt>");
                        sw.WriteLine("   <longitude>" + myLatlong.Longitude.ToString().Replace(',', '.') + "</longitude>");
                        sw.WriteLine("   <latitude>" + myLatlong.Latitude.ToString().Replace(',', '.') + "</latitude>");
                        sw.WriteLine("   <altitude>0</altitude>");
                        sw.WriteLine("   <heading>0</heading>");
                        sw.WriteLine("   <tilt>0</tilt>");
                        sw.WriteLine("   <range>10000000</range>");
                        sw.WriteLine("   <altitudeMode>relativeToGround</altitudeMode>");
                        sw.WriteLine("</LookAt>");
                        sw.WriteLine("    </Document>");
                        sw.WriteLine("</kml>");
                    }
                }
            }
            catch (Exception e)
            {
                // Any error outside the per-locator try ends generation here. The return does not
                // skip the finally block, which still runs.
                LogWriter.Write(e);
                return;
            }
            finally
            {
                #region Open Document
                // Runs on success, after a logged failure, and when no locator passed the filter.
                // In that last case fileName is still the caller's value, so an existing file at
                // that path is opened untouched, and an empty name only logs the warning.
                try
                {
                    if (File.Exists(fileName))
                    {
                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        startInfo.FileName = fileName;
                        startInfo.WindowStyle = ProcessWindowStyle.Minimized;
                        // UseShellExecute lets the operating system open the file with whatever
                        // application is registered for its type.
                        startInfo.UseShellExecute = true;
                        LogWriter.Write("Opening document..." + fileName);
                        Process.Start(startInfo);
                    }
                    else
                    {
                        LogWriter.Write("Opening document..." + fileName + ". failed because the file doesn't exists.", LogWriter.Level.Warning);
                    }
                }
                catch (Exception e)
                {
                    // Launch failures, such as no application being associated with the file type,
                    // are logged and not rethrown.
                    LogWriter.Write("Cannot open document:" + fileName, e);
                }
                #endregion
            }
        }
        #endregion 

        #region Qso Star
        /// <param name="log">Log file</param>
        public void GenerateQsoStar(Log log,
                                    List<ConfirmationTypeEnum> gsTypeSelection,
                                    int gridsquareLevel = 6,
                                    string fileName = "")
        {
            // Draws, for each contact square, a great-circle line from it to the operator's own
            // locator plus a pushpin at the contact. As with the map, an empty log returns before
            // the try and nothing is opened.
            if (log.Count == 0)
            {
                return;
            }

            try
            {
                KmlList kmlLocatorList = new KmlList();

                foreach (QSO qso in log)
                {
                    #region Gridsquare has validated? reject INVALID and NULL QSO Gridsquare

                    // The contact locator and the QSO's MyGridSquare must both be free of the TBD
                    // prefix and valid, because each line needs two ends. Only the contact locator
                    // is checked against gridsquareLevel.
                    if (qso.Gridsquare.ToUpper().StartsWith(Constants.StringTBD) == false
                        && GridSquare.Valid(qso.Gridsquare.Trim())


                        && qso.MyGridSquare.ToUpper().StartsWith(Constants.StringTBD) == false
                        && GridSquare.Valid(qso.MyGridSquare.Trim())

                        && qso.Gridsquare.Length >= gridsquareLevel
                        )
                    {
                        // Get grid square.

                        string gridsquare = qso.Gridsquare.ToUpper();

                        #region Grid Square: cut to the requested level
                        // Only the contact locator is cut to the level. The own locator keeps its
                        // full length and is passed as-is to the lookup below.
                        if (gridsquare.Length > gridsquareLevel)
                            gridsquare = gridsquare.Substring(0, gridsquareLevel);
                        #endregion


                        // Get my grid square.
                        string myGridsquare = qso.MyGridSquare.ToUpper();

                        // This lookup takes both locators. The entry's GridSquare and MyGridSquare
                        // later become the two ends of the route.
                        var kml = kmlLocatorList.GetByLocator(gridsquare, myGridsquare);
                        kml.AttachedLog.Add(qso);

                        kml.Stat.GridSquareStat.Analyze(qso.Band, qso.Mode, qso.QsoConfirmations, null);

                    }
                    #endregion
                }

                // For Kml creation
                if (kmlLocatorList.Count > 0)
                {
                    #region Prepare the log to be imported
                    if (string.IsNullOrEmpty(fileName))
                    {
                        fileName = System.IO.Path.Combine(
                            Constants.Log4OM2TempFolder,
                            DateTime.UtcNow.ToString(StringDateFormat.DateTimeMasksID)
                                                            + FileExtension.KML);
                    }
                    else
                        if (File.Exists(fileName)) File.Delete(fileName);

                    // Writes the star header with its single line style, leaving kml and Document
                    // open for the appends below.
                    KMLgsQsoMapConverter_Start(fileName);
                    #endregion

                    using (var sw = new StreamWriter(fileName, true))
                    {
                        foreach (var kmlData in kmlLocatorList)
                        {
                            try
                            {
                                #region Gridsquare
                                var gsLatLong = new LatLong();
                                // Contact square position, used only for the pushpin placemark.
                                gsLatLong = GridSquare.LocatorToLatLong(kmlData.GridSquare);

                                #region Description
                                string listQso = "QSO list{";
                                foreach (var item in kmlData.AttachedLog)
                                    listQso = listQso + item.Keys + " - ";

                                listQso = listQso + "}";

                                sw.WriteLine("<Placemark>   <name>" + kmlData.GridSquare + "</name>");
                                sw.WriteLine("   <description>" + kmlData.GridSquare + ":");
                                sw.WriteLine("      " + listQso + "</description>");

                                var cs = kmlData.Stat.GridSquareStat[gsTypeSelection].BMConfStatus.GetConfirmation();

                                if ((gsTypeSelection.Count == 0)
                                    || (gsTypeSelection.Count == 1 && gsTypeSelection[0] == ConfirmationTypeEnum.ALL)
                                    )
                                    sw.WriteLine("   <Style><LineStyle><color>880000ff</color></LineStyle></Style>");
                                else if (cs.Received == ReceivedStatusEnum.Confirmed)
                                    sw.WriteLine("   <Style><LineStyle><color>880000ff</color></LineStyle></Style>");
                                else
                                    sw.WriteLine("   <Style><LineStyle><color>880000ff</color></LineStyle></Style>");

                                #endregion

                                // Route from the contact square to the own square. It has 12
                                // points for distinct positions and is an empty list when both
                                // locators resolve to the same point; the LineString is then
                                // written with no coordinates.
                                var points = DrawGreatCircleRoute(kmlData.GridSquare, kmlData.MyGridSquare);

                                sw.WriteLine("      <LineString>");
                                sw.WriteLine("         <altitudeOffset>100000</altitudeOffset>");
                                sw.WriteLine("         <altitudeMode>clampToGround</altitudeMode>");
                                sw.WriteLine("         <coordinates>");

                                // Each route point is written as longitude,latitude,altitude with
                                // dot decimals. The leading tab and spaces are whitespace only.
                                foreach (var point in points)
                                    sw.WriteLine("	         " + point.Longitude.ToString().Replace(',', '.') + "," + point.Latitude.ToString().Replace(',', '.') + "," + point.Altitude.ToString().Replace(',', '.') + " ");

                                sw.WriteLine("         </coordinates>");
                                sw.WriteLine("      </LineString>");
                                sw.WriteLine("</Placemark>");

                                // A second placemark per locator marks the contact square itself
                                // at ground level.
                                sw.WriteLine("<Placemark>");
                                sw.WriteLine("   <styleUrl>#m_ylw-pushpin</styleUrl> <Point>");
                                sw.WriteLine("         <coordinates>");
                                sw.WriteLine("	         " + gsLatLong.Longitude.ToString().Replace(',', '.') + "," + gsLatLong.Latitude.ToString().Replace(',', '.') + ",0 ");

                                sw.WriteLine("         </coordinates>");
                                sw.WriteLine("      </Point>");
                                sw.WriteLine("</Placemark>");

                                #endregion


                            }
                            catch (Exception ex) { LogWriter.Write(ex); }
                        }

                        #region View and document end
                        // Same closing view as the locator map: centred on the station locator,
                        // then Document and kml are closed.
                        var myLatlong = GridSquare.LocatorToLatLong(Storage.ProgramStorage.RunningConfig.StationLocator);
                        sw.WriteLine("<LookAt>");
                        sw.WriteLine("   <longitude>" + myLatlong.Longitude.ToString().Replace(',', '.') + "</longitude>");
                        sw.WriteLine("   <latitude>" + myLatlong.Latitude.ToString().Replace(',', '.') + "</latitude>");
                        sw.WriteLine("   <altitude>0</altitude>");
                        sw.WriteLine("   <heading>0</heading>");
                        sw.WriteLine("   <tilt>0</tilt>");
                        sw.WriteLine("   <range>10000000</range>");
                        sw.WriteLine("   <altitudeMode>relativeToGround</altitudeMode>");
                        sw.WriteLine("</LookAt>");
                        sw.WriteLine("    </Document>");
                        sw.WriteLine("</kml>");
                        #endregion
                    }
                }
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
                return;
            }
            finally
            {
                #region Open Document
                // As in the map method, the file is launched whenever it exists, even after a
                // logged failure part way through writing.
                try
                {
                    if (File.Exists(fileName))
                    {
                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        startInfo.FileName = fileName;
                        startInfo.WindowStyle = ProcessWindowStyle.Minimized;
                        startInfo.UseShellExecute = true;
                        LogWriter.Write("Opening document..." + fileName);
                        Process.Start(startInfo);
                    }
                    else
                    {
                        LogWriter.Write("Opening document..." + fileName + ". failed because the file doesn't exists.", LogWriter.Level.Warning);
                    }
                }
                catch (Exception e)
                {
                    LogWriter.Write("Cannot open document:" + fileName, e);
                }
                #endregion
            }
        }

        /// <summary>
        /// Creates or overwrites fileName with the map header: XML prolog, kml root, an open
        /// Document and three Style blocks whose colours come from RunningConfig.KmlColors by key.
        /// Line colours use alpha 300, which KMLClolor caps at 255, while fill and label colours
        /// use 100. Errors, including a missing colour key, are logged and rethrown so the caller's
        /// try stops generation.
        /// </summary>
        private void KMLgsMapConverter_Start(string fileName)
        {
            #region Create and clear Kml file
            try
            {
                using (var sw = new StreamWriter(fileName))
                {
                    sw.WriteLine(@"<?xml version=""1.0"" encoding=""UTF-8""?>");
                    sw.WriteLine(@"<kml xmlns=""http://www.opengis.net/kml/2.2"">");
                    sw.WriteLine(@"    <Document>");
                    sw.WriteLine(@"        <name>Locator Square</name>");
                    sw.WriteLine(@"        <Style id=""m_ylw-pushpin_QSO"">");
                    sw.WriteLine(@"            <IconStyle> ");
                    sw.WriteLine(@"                <scale>1.3</scale>");
                    sw.WriteLine(@"            </IconStyle> ");
                    sw.WriteLine(@"            <LineStyle> ");
                    sw.WriteLine(@"                <color>" + KMLClolor(ProgramStorage.RunningConfig.KmlColors["KmlColorQsogridsquare"], 300) + @"</color>");
                    sw.WriteLine(@"                <width>2</width>");
                    sw.WriteLine(@"            </LineStyle> ");
                    sw.WriteLine(@"            <PolyStyle> ");
                    sw.WriteLine(@"                <color>" + KMLClolor(ProgramStorage.RunningConfig.KmlColors["KmlColorQsogridsquareFill"], 100) + @"</color>");
                    sw.WriteLine(@"                <fill>1</fill> ");
                    sw.WriteLine(@"            </PolyStyle> ");
                    sw.WriteLine(@"            <LabelStyle> ");
                    sw.WriteLine(@"                <color>" + KMLClolor(ProgramStorage.RunningConfig.KmlColors["KmlColorQsogridsquareLabel"], 100) + @"</color>");
                    sw.WriteLine(@"            </LabelStyle> ");
                    sw.WriteLine(@"        </Style>");
                    sw.WriteLine(@"        <Style id=""m_ylw-pushpin_new"">");
                    sw.WriteLine(@"            <IconStyle> ");
                    sw.WriteLine(@"                <scale>1.3</scale>");
                    sw.WriteLine(@"            </IconStyle> ");
                    sw.WriteLine(@"            <LineStyle> ");
                    sw.WriteLine(@"                <color>" + KMLClolor(ProgramStorage.RunningConfig.KmlColors["KmlColorQsogridsquareNew"], 300) + @"</color>");
                    sw.WriteLine(@"                <width>2</width>");
                    sw.WriteLine(@"            </LineStyle> ");
                    sw.WriteLine(@"            <PolyStyle> ");
                    sw.WriteLine(@"                <color>" + KMLClolor(ProgramStorage.RunningConfig.KmlColors["KmlColorQsogridsquareNewFill"], 100) + @"</color>");
                    sw.WriteLine(@"                <fill>1</fill> ");
                    sw.WriteLine(@"            </PolyStyle> ");
                    sw.WriteLine(@"            <LabelStyle> ");
                    sw.WriteLine(@"                <color>" + KMLClolor(ProgramStorage.RunningConfig.KmlColors["KmlColorQsogridsquareNewLabel"], 100) + @"</color>");
                    sw.WriteLine(@"            </LabelStyle> ");
                    sw.WriteLine(@"        </Style>");
                    sw.WriteLine(@"        <Style id=""m_ylw-pushpin_qsl_not_needed"">");
                    sw.WriteLine(@"            <IconStyle> ");
                    sw.WriteLine(@"                <scale>1.3</scale>");
                    sw.WriteLine(@"            </IconStyle> ");
                    sw.WriteLine(@"            <LineStyle> ");
                    sw.WriteLine(@"                <color>" + KMLClolor(ProgramStorage.RunningConfig.KmlColors["KmlColorQslNotNedeed"], 300) + @"</color>");
                    sw.WriteLine(@"                <width>2</width>");
                    sw.WriteLine(@"            </LineStyle> ");
                    sw.WriteLine(@"            <PolyStyle> ");
                    sw.WriteLine(@"                <color>" + KMLClolor(ProgramStorage.RunningConfig.KmlColors["KmlColorQslNotNedeedFill"], 100) + @"</color>");
                    sw.WriteLine(@"                <fill>1</fill> ");
                    sw.WriteLine(@"            </PolyStyle> ");
                    sw.WriteLine(@"            <LabelStyle> ");
                    sw.WriteLine(@"                <color>" + KMLClolor(ProgramStorage.RunningConfig.KmlColors["KmlColorQslNotNedeedLabel"], 100) + @"</color>");
                    sw.WriteLine(@"            </LabelStyle> ");
                    sw.WriteLine(@"        </Style>");
                }
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
                throw;
            }
            #endregion
        }

        /// <summary>
        /// Creates or overwrites fileName with the star header. It holds one Style with id
        /// LineStyle, whose line colour comes from the KmlColorQsoLine entry at alpha 100, plus a
        /// polygon style with no fill and an outline. Like the map header, it leaves Document open
        /// and rethrows after logging.
        /// </summary>
        private void KMLgsQsoMapConverter_Start(string fileName)
        {
            #region Create Kml file
            try
            {
                using (var sw = new StreamWriter(fileName))
                {
                    sw.WriteLine(@"<?xml version=""1.0"" encoding=""UTF-8""?>");
                    sw.WriteLine(@"<kml xmlns=""http://www.opengis.net/kml/2.2"">");
                    sw.WriteLine(@"    <Document>");
                    sw.WriteLine(@"        <name>Locator Square</name>");
                    sw.WriteLine(@"        <Style id=""LineStyle"">");
                    sw.WriteLine(@"            <LineStyle> ");
                    sw.WriteLine(@"                <color>" + KMLClolor(ProgramStorage.RunningConfig.KmlColors["KmlColorQsoLine"], 100) + @"</color>");
                    sw.WriteLine(@"                <width>2</width>");
                    sw.WriteLine(@"            </LineStyle> ");
                    sw.WriteLine(@"            <PolyStyle> ");
                    sw.WriteLine(@"                <fill>0</fill> ");
                    sw.WriteLine(@"                <outline>1</outline> ");
                    sw.WriteLine(@"            </PolyStyle> ");
                    sw.WriteLine(@"        </Style>");
                }
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
                throw;
            }
            #endregion
        }

        /// <summary>
        /// Builds a KML colour string, which KML orders as alpha, blue, green, red in two-digit
        /// hex.
        /// </summary>
        private string KMLClolor(Color kmlColor, int alpha)
        {
            try
            {
                // Example: red 255, green 128, blue 0 gives "0080FF" here; with alpha 300 capped
                // to 255 the result is "FF0080FF".
                string color = string.Format("{0:X2}{1:X2}{2:X2}", kmlColor.B, kmlColor.G, kmlColor.R); // BGR 0 - 0 - 255

                // Only values above 255 are capped; 100 becomes "64".
                if (alpha > 255) alpha = 255;

                color = alpha.ToString("X2") + color;

                return color;
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
                // Fallback returned if formatting fails.
                return "FFFFFFFF";
            }
        }

        /// <summary>
        /// Resolves both locators to positions and delegates to the LatLong overload, so the route
        /// runs from gs to gs2. A conversion error here is outside that overload's try.
        /// </summary>
        public List<LatLong> DrawGreatCircleRoute(string gs, string gs2)
        {
            return DrawGreatCircleRoute(GridSquare.LocatorToLatLong(gs), GridSquare.LocatorToLatLong(gs2));
        }

        public List<LatLong> DrawGreatCircleRoute(LatLong point1, LatLong point2)
        {
            try
            {
                // Copies of the inputs are built from latitude and longitude only, before
                // comparison and interpolation.
                LatLong latLongPoint1 = new LatLong(point1.Latitude, point1.Longitude);
                LatLong latLongPoint2 = new LatLong(point2.Latitude, point2.Longitude);

                // Identical points give a zero distance, and the interpolation divides by sin(d),
                // so they return an empty list instead of a route.
                if (latLongPoint1.Latitude == latLongPoint2.Latitude && latLongPoint1.Longitude == latLongPoint2.Longitude) return new List<LatLong>();
                    // Ten interpolation steps: the list holds the start, ten computed points and
                    // the end.
                    return GetGreatCirclePoints(latLongPoint1, latLongPoint2, 10);

            }
            catch (Exception e)
            {
                // Errors in the computation are logged and yield an empty route, which the caller
                // writes as an empty coordinate list.
                LogWriter.Write(e);
                return new List<LatLong>();
            }
        }

        /// <summary>
        /// Samples the great circle from latlong1 to latlong2 at fractions step, 2·step, and so on
        /// up to numPoints·step, with the two endpoints wrapped around them.
        /// </summary>
        private List<LatLong> GetGreatCirclePoints(LatLong latlong1, LatLong latlong2, int numPoints)
        {
            // At least two points are required.
            if (numPoints <= 1)
            {
                throw new ArgumentException("NumPoints must be greater than 1");
            }

            // Capacity numPoints + 2 covers the start, the computed points and the end added after
            // the loop.
            List<LatLong> list = new List<LatLong>(numPoints + 2) { latlong1 };

            // Inputs are passed through FwGraphic.DegToRad because the trigonometry below works in
            // radians.
            var lat1rad = FwGraphic.DegToRad(latlong1.Latitude);
            var long1rad = FwGraphic.DegToRad(latlong1.Longitude);
            var lat2rad = FwGraphic.DegToRad(latlong2.Latitude);
            var long2rad = FwGraphic.DegToRad(latlong2.Longitude);

            // Central angle in radians, computed once and shared by every interpolated point.
            var d = GreatCircleDistance(lat1rad, long1rad, lat2rad, long2rad);
            // With numPoints 10, step is 0.1 and fraction runs 0.1, 0.2 and on to about 1.0. The
            // last computed point therefore lies at, or within floating-point error of, the end
            // point, which is then appended as well, for 12 entries.
            var step = 1.0 / (double)numPoints;
            double fraction;
            fraction = step;

            for (int i = 0; i < numPoints; i++)
            {
                LatLong point = CalculateGreatCirclePoint(fraction, d, lat1rad, long1rad, lat2rad, long2rad);
                list.Add(point);
                fraction = fraction + step;
            }
            list.Add(latlong2);
            return list;
        }

        /// <summary>
        /// Spherical linear interpolation on the unit sphere: the point at the given fraction of
        /// the arc of angle d between the two positions.
        /// </summary>
        private LatLong CalculateGreatCirclePoint(double fraction, double d, double lat1rad, double long1rad, double lat2rad, double long2rad)
        {
            double sinD = Math.Sin(d);
            // These are the weights of the two end vectors: fraction 0 gives A = 1 and B = 0 (the
            // first point), and fraction 1 gives A = 0 and B = 1. They require sin(d) to be
            // non-zero, which the equal-point check guards for identical inputs.
            double A = Math.Sin((1 - fraction) * d) / sinD;
            double B = Math.Sin(fraction * d) / sinD;

            // x and y are the Cartesian components of the weighted sum of the two unit vectors.
            // The z component is built inline in the latitude line.
            var x = A * Math.Cos(lat1rad) * Math.Cos(long1rad) + B * Math.Cos(lat2rad) * Math.Cos(long2rad);
            var y = A * Math.Cos(lat1rad) * Math.Sin(long1rad) + B * Math.Cos(lat2rad) * Math.Sin(long2rad);
            // Latitude comes from atan2 of z over the horizontal length, and longitude from
            // atan2(y, x). Both are in radians and pass back through FwGraphic.RadToDeg.
            var newLatRad = Math.Atan2(A * Math.Sin(lat1rad) + B * Math.Sin(lat2rad), Math.Sqrt(x * x + y * y));
            var newLongRad = Math.Atan2(y, x);
            return new LatLong(FwGraphic.RadToDeg(newLatRad), FwGraphic.RadToDeg(newLongRad));
        }

        /// <summary>
        /// Haversine formula for the central angle in radians on a unit sphere. Example: two
        /// equator points 90° apart give sin(π/4)² = 0.5, square root 0.7071 and asin π/4, so d =
        /// π/2.
        /// </summary>
        private double GreatCircleDistance(double lat1rad, double long1rad, double lat2rad, double long2rad)
        {
            double d = 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin((lat1rad - lat2rad) / 2), 2) +
                                                      Math.Cos(lat1rad) * Math.Cos(lat2rad) * Math.Pow(Math.Sin((long1rad - long2rad) / 2), 2)));
            return d;
        }


        #endregion
    }
}
