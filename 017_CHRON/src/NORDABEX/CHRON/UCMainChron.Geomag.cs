using System.Drawing;
using NORDABEX.Storage;

namespace NORDABEX.CHRON;

public partial class UCMainChron
{
    /// <summary>
    /// ProgramStorage.GeomagUpdatedEvent carries no values: they are read from the program's
    /// geomagnetic and solar series and handed to the status-bar handler.
    /// </summary>
    private void ProgramStorage_GeomagUpdated()
    {
        var geomag = ProgramStorage.TheGeomagData;
        ProgramStorage_GeomagUpdatedEvent(string.Empty, Color.White, Color.Black, geomag.GetActualPlanetaryK(), "K",
            geomag.GetActualPlanetaryA(), ProgramStorage.TheDailySolarData.ActualSolarData.RadioFlux, ProgramStorage.CurrentSunSpots());
    }
}
