/*
 * Stores background and foreground colors for grid cells, one DataGridCellColor per field name,
 * with either color left null when it is not set. The collection replaces any existing entries for
 * a field when a color is added by name, and it looks entries up by field name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class DataGridCellColor : ICloneable
    {
        public DataGridCellColor(string fieldName, Color? backColor = null, Color? foreColor = null)
        {
            FieldName = fieldName;
            BackColor = backColor;
            ForeColor = foreColor;
        }

        [DataMember]
        public string FieldName { get; set; } = string.Empty;

        [DataMember]
        public Color? BackColor { get; set; }

        [DataMember]
        public Color? ForeColor { get; set; }

        public object Clone()
        {
            return MemberwiseClone() as DataGridCellColor;
        }
    }

    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    public class DataGridCellColors : List<DataGridCellColor>, ICloneable
    {
        public int Index { get; set; } = -1;

        public void Add(string fieldName, Color? backColor = null, Color? foreColor = null)
        {
            for (var i = Count - 1; i >= 0; i--)
            {
                // Every entry for this field is removed, not just the first, and null slots are
                // skipped. The scan runs backwards so RemoveAt does not shift indexes that have
                // not been visited yet.
                if (this[i]?.FieldName == fieldName) RemoveAt(i);
            }

            // Binds to the inherited List.Add, because the argument is a DataGridCellColor and not
            // a string.
            Add(new DataGridCellColor(fieldName, backColor, foreColor));
        }

        public DataGridCellColor this[string fieldName]
        {
            get
            {
                // Returns the first entry whose FieldName matches, or null when none does.
                foreach (var dgc in from dgc in this where dgc.FieldName == fieldName select dgc)
                {
                    return dgc;
                }
                return null;
            }
        }

        public object Clone()
        {
            var clone = new DataGridCellColors();
            // Each entry is cloned; Index is not copied, so the copy starts at -1.
            foreach (var dgc in this) clone.Add((DataGridCellColor)dgc.Clone());
            return clone;
        }
    }
}
