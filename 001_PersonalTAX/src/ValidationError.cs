/*
 * Builds a two-band report in code. The header band holds a fixed title, and the detail band holds
 * one label whose text ErrorText derives from the reply string. Because the label can grow and
 * wraps, the 30-unit detail band expands to fit however many error lines there are.
 */
using System.Drawing;
using System.Text;
using System.Xml;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    /// <summary>
    /// Report of the errors returned for a return sent for validation (the reply text given to
    /// the constructor). When the reply is XML, each element that holds text is listed as
    /// "element: text"; otherwise the reply is shown as it is.
    /// </summary>
    public class ValidationError : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private XRLabel lbl_Title;
        private XRLabel lbl_Errors;

        public ValidationError(string strResponse)
        {
            ReportHeader = new ReportHeaderBand();
            Detail = new DetailBand();
            lbl_Title = new XRLabel();
            lbl_Errors = new XRLabel();

            lbl_Title.Font = new Font("Arial", 14F, FontStyle.Bold);
            lbl_Title.Location = new Point(0, 0);
            lbl_Title.Size = new Size(650, 30);
            lbl_Title.Text = "Validation Errors";
            ReportHeader.Controls.Add(lbl_Title);
            ReportHeader.Height = 40;

            lbl_Errors.Font = new Font("Arial", 9.75F);
            lbl_Errors.Location = new Point(0, 0);
            lbl_Errors.Size = new Size(650, 25);
            lbl_Errors.Multiline = true;
            lbl_Errors.WordWrap = true;
            lbl_Errors.CanGrow = true;
            lbl_Errors.Text = ErrorText(strResponse);
            Detail.Controls.Add(lbl_Errors);
            Detail.Height = 30;

            Bands.AddRange(new Band[] { ReportHeader, Detail });
        }

        private static string ErrorText(string strResponse)
        {
            // A null reply gives an empty report body.
            if (strResponse == null)
                return "";
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, loading does not fetch any external DTD or entity that the
                // reply refers to.
                doc.XmlResolver = null;
                doc.LoadXml(strResponse);
                StringBuilder sb = new StringBuilder();
                // The query picks every element, at any depth, that has a direct text child. For a
                // reply of Errors containing Error "Bad number", only Error matches and the line
                // is "Error: Bad number". InnerText also takes in the text of descendants, so an
                // element with mixed content repeats its children's text.
                foreach (XmlNode node in doc.SelectNodes("//*[text()]"))
                {
                    string strText = node.InnerText.Trim();
                    if (strText.Length > 0)
                        sb.AppendLine(node.LocalName + ": " + strText);
                }
                // XML that holds no text at all is shown raw rather than as an empty list.
                return sb.Length > 0 ? sb.ToString() : strResponse;
            }
            catch (XmlException)
            {
                // A reply that is not XML, including an empty string, is shown exactly as
                // received.
                return strResponse;
            }
        }
    }
}
