// Stand-in for the government e-invoice portal (an outside web service this program cannot
// reach): each request is recorded with its answer as a numbered text file in the folder given.
// It answers as the portal does: the IRN is the SHA-256 of the seller's GSTIN, the financial
// year, the document type and number; the acknowledgement number counts the requests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace EInvoicePortalStandIn
{
    internal static class EInvoicePortal
    {
        /// <summary>
        /// Takes the request fields (Gstin, FinYear, DocTyp, DocNo, DocDt, BuyerGstin, TotInvVal)
        /// and answers Irn, AckNo and AckDt.
        /// </summary>
        internal static Dictionary<string, string> Generate(string folder, Dictionary<string, string> request)
        {
            Directory.CreateDirectory(folder);
            int ackNo = Directory.GetFiles(folder, "*.txt").Length + 1;
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(request["Gstin"] + request["FinYear"] + request["DocTyp"] + request["DocNo"]));
            Dictionary<string, string> answer = new Dictionary<string, string>
            {
                { "Irn", BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant() },
                { "AckNo", ackNo.ToString() },
                { "AckDt", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }
            };
            StringBuilder record = new StringBuilder();
            foreach (KeyValuePair<string, string> field in request) record.Append(field.Key + ": " + field.Value + "\r\n");
            record.Append("\r\n");
            foreach (KeyValuePair<string, string> field in answer) record.Append(field.Key + ": " + field.Value + "\r\n");
            File.WriteAllText(Path.Combine(folder, ackNo.ToString("0000") + "-" + request["DocNo"] + ".txt"), record.ToString());
            return answer;
        }
    }
}
