/*
 * Wraps an HRESULT code in an exception whose message shows the code in hex.
 */
namespace ObdeLor
{
    using System;

    public class XException : Exception
    {
        /// <summary>
        /// For example, hResult 5 and "busy" give the message "(HRESULT:0x00000005) busy".
        /// </summary>
        public XException(int hResult, string optionalMessage) :
            base(string.Format("(HRESULT:0x{1:X8}) {0}", optionalMessage, hResult))
        {
            this.HResult = hResult;
        }
    }
}
