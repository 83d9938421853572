/*
 * Defines an attribute for properties and fields that carries four flags. Visible starts true,
 * while UniqueKey, Complex and MultiColumn start false. All four are plain settable properties, so
 * they are given as named arguments, for example [Log4OMVisibleField(UniqueKey = true)].
 */
using System;

namespace NORDABEX.BE
{
    /// <summary>
    /// Metadato applicabile a proprietà/campi di classi serializzabili.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class Log4OMVisibleField : Attribute
    {
        private bool _visible = true;
        private bool _uniqueKey;
        private bool _complex;
        private bool _multiColumn;

        public Log4OMVisibleField()
        {

        }

        public bool Visible
        {
            get => _visible;
            set => _visible = value;
        }

        public bool UniqueKey
        {
            get => _uniqueKey;
            set => _uniqueKey = value;
        }

        public bool Complex
        {
            get => _complex;
            set => _complex = value;
        }

        public bool MultiColumn
        {
            get => _multiColumn;
            set => _multiColumn = value;
        }
    }
}
