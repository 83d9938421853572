/*
 * Declares typed sequence and cursor interfaces: a sequence hands out a cursor whose Current is
 * typed as T, and that cursor can also be reset.
 */
using System.Security.Principal;

using NORDABEX.Common;
using NORDABEX.Common.Validation;
using NORDABEX.Logger;
using NORDABEX.Storage;

using NORDABEX.BE.WORKEDBEFORE;
using NORDABEX.DAL.WORKEDBEFORE;
using NORDABEX.DAL.WORKEDBEFORE.Exceptions;
using NORDABEX.Storage.Utils;
using NORDABEX.Common.Enums;
using NORDABEX.Framework.Common;
using NORDABEX.Framework.Logger;
using NORDABEX.Framework.Storage;
using NORDABEX.BE.WORKEDBEFORE.Validators;

namespace NORDABEX.BL.WORKEDBEFORE
{
    internal interface IItemSequence<T> : IItemSequenceBase
    {
        /// <summary>
        /// Returning the typed cursor lets callers read T items without casting.
        /// </summary>
        IItemCursor<T> GetEnumerator();


    }
    internal interface IItemCursor<T> : IItemCursorBase, IResettable
    {  
        /// <summary>
        /// 'new' hides the Current member inherited from the base cursor interface and gives it
        /// type T.
        /// </summary>
        new T Current { get; }
        
    }

    internal interface IResettable
    {
        void Reset();
    }
}
