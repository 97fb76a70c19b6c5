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
