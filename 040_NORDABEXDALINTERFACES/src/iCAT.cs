/*
 * Declares the contract for rig control over CAT: starting and stopping the link, keying PTT,
 * picking a rig, setting frequency and mode, and reading a rig's status. Three events report to
 * subscribers, and each event carries a CatEventArgs whose four values are fixed when it is built.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NORDABEX.DAL.INTERFACES
{
    public interface iCAT
    {
        event EventHandler<CatEventArgs> CommConnectedEvent;
        event EventHandler<CatEventArgs> CatInformationUpdatedEvent;
        event EventHandler<CatEventArgs> CatInformationRigChangedEvent;

        Task StartCATAsync();
        void StopCAT(bool versions);
        bool Installed();

        void SetPTT(bool transmitting);
        void ShowCAT();
        int AvailableRigs();
        void ChangeRig(int selectedrig);
        /// <summary>
        /// Takes one frequency per VFO key, so several VFOs can be set in a single call.
        /// </summary>
        void SetFrequency(Dictionary<VFOEnum, decimal> settings);
        void SetMode(ModulationTypeEnum _modulation, EmissionTypeEnum _emission);

        /// <summary>
        /// Takes the rig number explicitly, unlike SetFrequency and SetMode, which name no rig.
        /// </summary>
        CatStatus GetFrequency(int rigID);
    }

    public class CatEventArgs : EventArgs
    {
        private bool isConnected;
        public bool Connected
        {
            get { return isConnected; }
        }

        /// <summary>
        /// The setters are private and only the constructor calls them, so a CatEventArgs cannot
        /// change once it has been raised to subscribers.
        /// </summary>
        private void SetConnected(bool status)
        {
            isConnected = status;
        }

        private bool isTimeout;
        public bool Timeout
        {
            get { return isTimeout; }
        }

        private void SetTimeout(bool status)
        {
            isTimeout = status;
        }

        private int rigNumber;
        public int RigNumber
        {
            get { return rigNumber; }
        }

        private void SetRigNumber(int rigChanged)
        {
            rigNumber = rigChanged;
        }

        private CatStatus message;
        public CatStatus Message
        {
            get { return message; }
        }

        private void SetCatStatus(CatStatus _message)
        {
            message = _message;
        }

        public CatEventArgs(bool connected, bool timeout, int rigNumber, CatStatus _message)
        {
            SetConnected(connected);
            SetTimeout(timeout);
            SetRigNumber(rigNumber);
            SetCatStatus(_message);
        }
    }
}
