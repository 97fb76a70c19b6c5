using System.IO;
using System.Threading.Tasks;
using SmsGatewayStandIn;

namespace Liabrary
{
    /// <summary>Messages to parties through the SMS gateway (its stand-in records them in the output folder's SMS folder).</summary>
    public static class OnlineFunc
    {
        public static Task SendSMS(string Msg, string MobileNo, string s3, int AccId, string Entry, string Code, int RecordId, string Action, string TemplateId, string s10)
        {
            SmsGateway.Send(Path.Combine(PrintExcelFile.OutputFolder, "SMS"), MobileNo, Msg, TemplateId);
            return Task.CompletedTask;
        }
    }
}
