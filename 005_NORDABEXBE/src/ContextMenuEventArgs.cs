/*
 * Carries the data for a context-menu event: an arbitrary payload object and the name of the menu
 * it belongs to.
 */
using System;

namespace NORDABEX.BE
{
    public class ContextMenuEventArgs : EventArgs
    {
        #region Private Member Variables

        private object m_objPayload = null;
        private string m_sMenu = string.Empty;

        #endregion

        #region Ctor

        /// <summary>
        /// The constructor goes through the property setters, so a null menu name replaces the
        /// empty-string default.
        /// </summary>
        public ContextMenuEventArgs(object p_objData, string p_sMenu)
        {
            this.Payload = p_objData;
            this.Menu = p_sMenu;
        }

        #endregion

        #region Public Properties

        public object Payload
        {
            get => m_objPayload;
            set => m_objPayload = value; 
        }

        public string Menu
        {
            get => m_sMenu;
            set => m_sMenu = value;
        }

        #endregion


    }
}
