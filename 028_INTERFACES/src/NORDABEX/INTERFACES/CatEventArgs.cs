/*
 * Carries one CAT status update as event data: a connection flag, a timeout flag, a rig number and
 * a CatStatus message. The constructor sets all four values through private setters, and the
 * public properties expose only getters, so handlers receive values that cannot be changed from
 * outside the class.
 */
using NORDABEX.BE;
using System;

namespace NORDABEX.INTERFACES
{
    public class CatEventArgs : EventArgs
    {
        #region private properties
        private bool _connected;
        private bool _timeout;
        private int _rignumber;
        private CatStatus _message;
        #endregion

        #region constructores
        /// <summary>
        /// Arguments are stored as given without validation, so a zero or negative RigNumber passes
        /// straight through.
        /// </summary>
        public CatEventArgs(bool Connected, bool Timeout, int RigNumber, CatStatus Message)
        {
            SetConnected(Connected);
            SetTimeout(Timeout);
            SetRigNumber(RigNumber);
            SetMessage(Message);
        }
        #endregion

        #region public properties
        public bool Connected
        {
            get
            {
                return _connected;
            }
        }
        #region set
        /// <summary>
        /// Private, so only code inside this class can change the flag after construction.
        /// </summary>
        private void SetConnected(bool value)
        {
            _connected = value;
        }
        #endregion


        /// <summary>
        /// Independent of Connected; nothing here stops both flags from being true together.
        /// </summary>
        public bool Timeout
        {
            get
            {
                return _timeout;
            }
        }
        #region set
        private void SetTimeout(bool value)
        {
            _timeout = value;
        }
        #endregion


        public int RigNumber
        {
            get
            {
                return _rignumber;
            }
        }
        #region set
        private void SetRigNumber(int value)
        {
            _rignumber = value;
        }
        #endregion


        public CatStatus Message
        {
            get
            {
                return _message;
            }
        }
        #region set
        private void SetMessage(CatStatus value)
        {
            _message = value;
        }
        #endregion
        #endregion
    }
}
