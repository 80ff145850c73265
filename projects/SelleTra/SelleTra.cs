/*
 * Defines a fill mode choice and numbered levels passed to logging calls.
 */
using System;
using System.Web;
using System.Security;

namespace SelleTra
{
    public enum XmidFillMode
    {
        Random,
        Zeros
    }

    public enum Level
    {
        Debug = 0,
        DebugToLog= 1,
        Exception = 2
    }
}
