using System;
using System.Net;
using System.Net.Mail;

namespace emoToolKit.ERP
{
    /// <summary>An e-mail sent through the shop's SMTP account.</summary>
    public class email
    {
        private readonly string pwd, user, from, host;
        private readonly bool ssl, tls;
        private readonly int port;

        /// <summary>
        /// The mail argument becomes the From address. Send takes the recipient as its own
        /// argument.
        /// </summary>
        public email(string pwd, string user, string mail, string host, string to, bool ssl, bool tls, int port)
        {
            this.pwd = pwd; this.user = user; from = mail; this.host = host; To = to; this.ssl = ssl; this.tls = tls; this.port = port;
        }

        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string HTML { get; set; }
        public bool isHTML { get; set; }
        public string BCC { get; set; }
        public string ErrMsg { get; private set; } = string.Empty;

        /// <summary>Sends the message to the address; false with ErrMsg when it fails.</summary>
        public bool Send(string to)
        {
            try
            {
                using (MailMessage m = new MailMessage(from, to))
                using (SmtpClient smtp = new SmtpClient(host, port > 0 ? port : 25))
                {
                    m.Subject = Subject ?? string.Empty;
                    m.IsBodyHtml = isHTML;
                    // HTML is used only when isHTML is set and HTML is not empty. Otherwise Body
                    // is sent, with null sent as empty.
                    m.Body = isHTML && !string.IsNullOrEmpty(HTML) ? HTML : Body ?? string.Empty;
                    // A blank BCC is skipped.
                    if (!string.IsNullOrWhiteSpace(BCC)) m.Bcc.Add(BCC);
                    // SmtpClient has a single switch, so either ssl or tls turns it on.
                    smtp.EnableSsl = ssl || tls;
                    // Without a user, the message is sent with no credentials.
                    if (!string.IsNullOrEmpty(user)) smtp.Credentials = new NetworkCredential(user, pwd);
                    smtp.Send(m);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }
    }
}
