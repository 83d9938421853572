/*
 * Implements the iCAT radio-control interface: starting it creates a telnet connection and logs
 * any failure, while every other member either does nothing or returns a fixed value.
 * AvailableRigs reports zero rigs, Installed reports false, and GetFrequency returns a freshly
 * built status.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using NORDABEX.INTERFACES;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Storage;
using NORDABEX.TCPServer;

namespace NORDABEX.BL.CAT
{
    public class FlexEngine : iCAT
    {		
		#region Variable Definitions
        private CancellationTokenSource _cts = new CancellationTokenSource();

        public event EventHandler<CatEventArgs> CommConnectedEvent;
        public event EventHandler<CatEventArgs> CatInformationUpdatedEvent;
        public event EventHandler<CatEventArgs> CatInformationRigChangedEvent;
		
	    private CatStatus _status = new CatStatus();
        private TelnetConnection _telnet;
        #endregion

		#region Constructor / Destructor
        public FlexEngine()
        {
        }
		#endregion
		
		#region Public Methods
        /// <summary>
        /// The method contains no await, so it runs to completion on the caller's thread and
        /// returns an already completed task.
        /// </summary>
        public async Task StartCATAsync()
        {
            // Any exception from building the connection is written to the log and not rethrown,
            // so the returned task still completes successfully.
            try
            {
                _telnet = new TelnetConnection();
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex);
            }
        }

        public void StopCAT(bool shutDown)
        {

        }

        public int AvailableRigs()
        {
            return 0;
        }

        public void ChangeRig(int radio)
        {
            
        }

        /// <summary>
        /// Returns a newly constructed CatStatus on every call, whatever the vfo argument.
        /// </summary>
        public CatStatus GetFrequency(int vfo)
        {
            return new CatStatus();
        }

        /// <summary>
        /// Callers that check this result will treat the engine as not installed.
        /// </summary>
        public Boolean Installed()
        {
            return false;
        }

        public void SetFrequency(Dictionary<VFOEnum, decimal> vfoDictionary)
        {

        }

        public void SetMode(ModulationTypeEnum mode, EmissionTypeEnum emission)
        {

        }

        public void SetPTT(bool active)
        {

        }

        public void ShowCAT()
        {

        }

        public void ShowSpot(ClusterItems spot)
        {

        }

        public void ClearSpots()
        {
        }

        public void RemoveSpot(string id)
        {
        }

        public void SetPower(decimal power)
        {

        }

        public void Tune(bool start)
        {

        }

        public void SetRadio(Dictionary<VFOEnum, decimal> activeVFOs, ModulationTypeEnum modType, EmissionTypeEnum emType, bool updateFrequency)
        {
        }

        public void SendExternalMessage(string message)
        {

        }

        public void SendAudioStream(string audioFileName)
        {
        }
        #endregion
    }
}
