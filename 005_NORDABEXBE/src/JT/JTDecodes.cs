/*
 * Holds JT decodes; Clone builds a new list of per-entry clones.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NORDABEX.BE.JT
{
    public class JTDecodes : List<JTDecode>, ICloneable
    {
        public JTDecodes()
        {
        }

        public object Clone()
        {
            var decodes = new JTDecodes();
            // Entries keep their source order.
            foreach (var decode in this)
                decodes.Add((JTDecode)decode.Clone());
            return decodes;
        }
    }
}
