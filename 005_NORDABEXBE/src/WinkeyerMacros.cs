/*
 * A list of WinkeyerMacro entries, serialized as a data contract collection.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    public class WinkeyerMacros : List<WinkeyerMacro>
    {
    }    
}
