/*
 * Picture box that shows a country's flag. SetValue takes a country id and treats 0 as "no
 * country", which clears the box. Any other id loads its image through ProgramStorage.GetFlag. Any
 * exception is logged and leaves the box empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Controls
{
    public class UCCountryFlag : PictureBox
    {
        public UCCountryFlag()
        {
        }

        /// <summary>
        /// iCountryId を指定し当該国の国旗を表示
        /// </summary>
        public void SetValue(int iCountryId)
        {
            try
            {
                // Id 0 returns before any storage lookup is made.
                if (iCountryId == 0)
                {
                    Clear();
                    return;
                }

                Image = ProgramStorage.GetFlag(iCountryId, true);

                if (Image == null)
                {
                    Image = null;
                }
            }
            catch (Exception ex)
            {
                // Emptying the image on failure keeps a flag loaded for an earlier id from staying
                // on screen.
                LogWriter.Write(ex);
                Image = null;
            }
        }

        /// <summary>
        /// クリアするメソッド
        /// </summary>
        public void Clear()
        {
            Image = null;
        }

        private void OnLoad(object sender, EventArgs e)
        {
        }

        public override System.ComponentModel.ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                // The base site is assigned first, and the guard is then called with that same
                // value.
                base.Site = value;
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }
    }
}
