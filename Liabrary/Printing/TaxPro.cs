// WhatsApp: the licensed sending service is not part of this program, and the licence flag
// GlobalVars.IsWhatsAppLicense stays "N", so nothing here sends.
using System;

namespace Liabrary
{
    /// <summary>
    /// WhatsApp messages go through a licensed service that is not part of this program.
    /// GlobalVars.IsWhatsAppLicense stays "N" (unlicensed), so the callers never get here.
    /// </summary>
    public static class TaxPro
    {
        public static void SendWaMsgOnly(string MobileNo, string Msg)
        {
            throw new NotSupportedException("WhatsApp is not licensed.");
        }
    }
}
