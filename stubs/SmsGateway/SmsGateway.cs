// SMS gateway stand-in. The fee receipt (frmFeePaymentForm.SendSMSReceipt) sends each SMS as one HTTP
// GET to the gateway the Settings screen's SMS tab names, with the query uname, pass, send, dest, msg,
// priority and schtm. That gateway can't be had here, so this small program takes its place on this
// machine: it listens on http://127.0.0.1:<port>/ (port 8765 unless one is given), appends each
// request's query, decoded, as one line to its log file (sms.log unless one is given), and answers 200.
// It sends no SMS.
//   mono SmsGateway.exe [port] [log file]
using System;
using System.IO;
using System.Net;

static class SmsGateway
{
    static void Main(string[] args)
    {
        string port = args.Length > 0 ? args[0] : "8765", log = args.Length > 1 ? args[1] : "sms.log";
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("SMS gateway stand-in on http://127.0.0.1:" + port + "/, logging to " + log);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            string query = Uri.UnescapeDataString(context.Request.Url.Query.TrimStart('?'));
            File.AppendAllText(log, query + Environment.NewLine);
            Console.WriteLine(query);
            context.Response.StatusCode = 200;
            context.Response.Close();
        }
    }
}
