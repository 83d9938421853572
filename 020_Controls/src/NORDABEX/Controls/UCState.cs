using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Controls
{
    /// <summary>
    /// Estados
    /// </summary>
    public class UCState : ComboBox
    {
        /// <summary>
        /// Country identifier whose states fill the list. Zero means no country, and the list stays
        /// empty.
        /// </summary>
        private int _intDxcc;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int SendMessage(IntPtr intPrt, int intMsg, int intWParam, [MarshalAs(UnmanagedType.LPWStr)] string strValue);

        private string _strWaterMark = string.Empty;
        private bool _blnValidOnly = true;

        /// <summary>
        /// Construye un nuevo estado
        /// </summary>
        public UCState()
        {
            //Establecer estilo de combo
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Mensaje de Ayuda
        /// </summary>
        public string Watermark
        {
            get { return _strWaterMark; }
            set
            {

                // Reading Handle creates the native window if it does not exist yet, so setting
                // this early forces handle creation.
                SuspendLayout();
                //set the watermark value on ownerdraw comboboxes
                SendMessage(Handle, 5377, 0, value);
                ResumeLayout();
                _strWaterMark = value;
            }
        }

        /// <summary>
        /// Objeto Pais (Dxcc)
        /// </summary>
        public int Dxcc
        {
            get { return _intDxcc; }
            set
            {
                // Each assignment rebuilds the list and drops the current selection, even when the
                // value is unchanged.
                _intDxcc = value;

                //Ejecuta algoritmo para obtener collection de estados
                Reload();
            }
        }

        /// <summary>
        /// visibilidad de estados
        /// </summary>
        public bool ValidOnly
        {
            get { return _blnValidOnly; }
            set
            {
                // Changing the filter rebuilds the list and loses the selection, as Dxcc does.
                _blnValidOnly = value;

                //Ejecuta algoritmo para obtener collection de estados
                Reload();
            }
        }

        /// <summary>
        /// Carga un tipo de combo con información de estados
        /// </summary>
        /// <param name="intDxccID"></param>
        public void Reload(int intDxccID, bool blnValidOnly)
        {
            try
            {
                //Clear combo
                Items.Clear();

                // The fields are stored before the zero check, so later parameterless reloads
                // reuse these arguments.
                _intDxcc = intDxccID;

                _blnValidOnly = blnValidOnly;

                if (_intDxcc == 0)
                    return;

                //Load items
                foreach(var s in ProgramStorage.States[_intDxcc, _blnValidOnly].OrderBy(f=>f.Code))
                    Items.Add(s);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                //Clear selection
                SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Reload
        /// </summary>
        public void Reload()
        {
            try
            {
                //Clear combo
                Items.Clear();

                if (_intDxcc == 0)
                    return;

                //Load items
                foreach (var s in ProgramStorage.States[_intDxcc, _blnValidOnly].OrderBy(f => f.Code))
                    Items.Add(s);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                //Clear selection
                SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Limpiar controles
        /// </summary>
        public void Clear()
        {
            Items.Clear();
        }

        /// <summary>
        /// Localiza en la colección el identificador de codigo indicado
        /// </summary>
        /// <param name="strValue"></param>
        public void SetValue(string strValue, int intDxccID = 0)
        {
            try
            {
                // Only a positive id switches the country. Zero or less keeps the current list.
                if (intDxccID > 0)
                    Dxcc = intDxccID;

                for (var i = 0; i <= Items.Count - 1; i++)
                {
                    // Matching trims and upper-cases the input, so stored codes must already be
                    // upper-case to match. A null value throws here and is only logged, and the
                    // selection is left as it was.
                    if (((State) Items[i]).Code == strValue.Trim().ToUpper())
                    {
                        SelectedIndex = i;
                        return;
                    }
                }

                //Clear selection
                SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Devuelve el valor del control
        /// </summary>
        /// <returns></returns>
        public string GetValue()
        {
            try
            {
                // Returns an empty string for no selection or for an item that is not a State,
                // never null.
                if (SelectedIndex == -1 || SelectedItem == null)
                    return string.Empty;

                return SelectedItem is State ? ((State) SelectedItem).Code : string.Empty;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return string.Empty;
            }
        }


        //Site
        public override ISite Site
        {
            get { return base.Site; }
            set
            {
                base.Site = value;
                // Every control reports its site so design-time state can be tracked.
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }
    }
}
