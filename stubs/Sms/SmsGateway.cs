// Stand-in for the SMS gateway (an outside web service this program cannot reach): each message
// it is sent is recorded as a numbered text file in the folder given, and the answer is the
// gateway's message id made from that number.
using System.IO;

namespace SmsGatewayStandIn
{
    internal static class SmsGateway
    {
        /// <summary>Records the message and answers "OK &lt;id&gt;".</summary>
        internal static string Send(string folder, string mobileNo, string message, string templateId)
        {
            Directory.CreateDirectory(folder);
            int id = Directory.GetFiles(folder, "*.txt").Length + 1;
            File.WriteAllText(Path.Combine(folder, id.ToString("0000") + "-" + mobileNo + ".txt"),
                "To: " + mobileNo + "\r\nTemplate: " + templateId + "\r\n\r\n" + message);
            return "OK " + id;
        }
    }
}
