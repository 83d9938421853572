/*
 * Declares an empty exception type that derives from NotImplementedException and adds no members.
 */
using System;

namespace NORDABEX.DAL.Exceptions
{
    class FunctionNotImplementedException : NotImplementedException
    {
    }
}
