/*
 * A serializable list of QSL card templates. Its Clone returns a new list of deep copies, so the
 * copy's fields and image bytes can change without affecting the originals.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Labels
{
    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    public class QslCardTemplates: List<QslCardTemplate>, ICloneable
    {
        public QslCardTemplates()
        {

        }

        public object Clone()
        {
            var cTemplates = new QslCardTemplates();

            foreach (var template in this)
            {
                cTemplates.Add((QslCardTemplate)template.Clone());
            }
            return cTemplates;
        }
    }
}
