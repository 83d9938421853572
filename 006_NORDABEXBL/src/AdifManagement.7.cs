/*
 * Declares two nested delegate types for notification callbacks from the AdifManagement class.
 */
namespace NORDABEX.BL
{
    public partial class AdifManagement
    {
        // Delegados para notificaciones
        public delegate void OperationCompletedHandler(bool result, object data = null);
        /// <summary>
        /// Handlers receive an integer country code together with the callsign string.
        /// </summary>
        public delegate void RecordWorkedHandler(int countryCode, string callsign);
    }
}
