/*
 * A serializable list of label formats. Its Clone builds a new list of deep-copied formats, so
 * editing the copy leaves the original formats and their fields unchanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Labels
{
    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    public class LabelFormats : List<LabelFormat>, ICloneable
    {
        public LabelFormats()
        {

        }

        public object Clone()
        {
            var cFormats = new LabelFormats();

            foreach (var format in this)
            {
                cFormats.Add((LabelFormat)format.Clone());
            }
            return cFormats;
        }
    }
}
