// Stand-in for Aspose.Email's MailMessage (paid library, not served): a MIME message held by MimeKit,
// saved as EML by MimeKit, as MSG by MsgKit and as a plain HTML page.
using System.IO;
using System.Net;
using System.Text;
using MimeKit;

namespace Aspose.Email
{
    public class SaveOptions
    {
        public static readonly SaveOptions DefaultEml = new SaveOptions();
        public static readonly SaveOptions DefaultMsgUnicode = new SaveOptions();
        public static readonly SaveOptions DefaultHtml = new SaveOptions();
    }

    public class MailMessage
    {
        private readonly MimeMessage message;

        internal MailMessage(MimeMessage message)
        {
            this.message = message;
        }

        public string Subject
        {
            get { return message.Subject; }
        }

        /// <summary>
        /// This stub picks the format by comparing options with the three static instances and
        /// writes EML for any other object; Aspose.Email picks the format from the options' type,
        /// such as HtmlSaveOptions.
        /// </summary>
        public void Save(string fileName, SaveOptions options)
        {
            using (FileStream stream = File.Create(fileName))
            {
                if (options == SaveOptions.DefaultHtml)
                {
                    byte[] html = Encoding.UTF8.GetBytes(ToHtml());
                    stream.Write(html, 0, html.Length);
                }
                else if (options == SaveOptions.DefaultMsgUnicode)
                {
                    MemoryStream eml = new MemoryStream();
                    message.WriteTo(eml);
                    eml.Position = 0;
                    MsgKit.Converter.ConvertEmlToMsg(eml, stream);
                }
                else
                {
                    message.WriteTo(stream);
                }
            }
        }

        private string ToHtml()
        {
            string body = message.HtmlBody;
            if (body == null)
                body = "<p>" + WebUtility.HtmlEncode(message.TextBody ?? string.Empty).Replace("\n", "<br/>") + "</p>";
            return "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"/><title>"
                + WebUtility.HtmlEncode(message.Subject) + "</title></head><body><p>"
                + "<b>From:</b> " + WebUtility.HtmlEncode(message.From.ToString()) + "<br/>"
                + "<b>To:</b> " + WebUtility.HtmlEncode(message.To.ToString()) + "<br/>"
                + "<b>Date:</b> " + message.Date.ToString("f") + "<br/>"
                + "<b>Subject:</b> " + WebUtility.HtmlEncode(message.Subject) + "</p><hr/>"
                + body + "</body></html>";
        }
    }
}
