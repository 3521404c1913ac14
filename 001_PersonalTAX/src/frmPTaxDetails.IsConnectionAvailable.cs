/*
 * Checks for internet access by requesting a series of sites in turn and stopping at the first
 * that answers. Every failure is caught, so the method returns true on the first successful
 * response and false only after all attempts throw.
 */
using DevExpress.XtraReports.UI;
using PT_BusinessLayer;
using System;
using System.Net;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : frm_Master
    {
        /// <summary>
        /// Check Internet Connection
        /// </summary>
        public bool IsConnectionAvailable()
        {

            // Carries the outcome between attempts, so each later block runs only while it is
            // still false.
            bool status;
            WebRequest req = WebRequest.Create(new Uri(@"http://www.ros.ie/"));
            try
            {
                // GetResponse blocks until a reply or failure, and an HTTP error status also
                // throws.
                WebResponse res = req.GetResponse(); res.Close();
                req = null; status = true; return status;
            }
            catch { req = null; status = false; }

            if (status == false)
            {
                req = WebRequest.Create(new Uri(@"http://www.google.com/"));
                try
                {
                    WebResponse res = req.GetResponse(); res.Close();
                    req = null; status = true; return status;
                }
                catch { req = null; status = false; }
            }

            if (status == false)
            {
                // Tries https in case plain http requests fail on this network.
                req = WebRequest.Create(new Uri(@"https://www.google.com/"));
                try
                {
                    WebResponse res = req.GetResponse(); res.Close();
                    req = null; status = true; return status;
                }
                catch { req = null; status = false; }
            }

            if (status == false)
            {
                req = WebRequest.Create(new Uri(@"https://www.google.com/"));
                try
                {
                    WebResponse res = req.GetResponse(); res.Close();
                    req = null; status = true; return status;
                }
                catch { req = null; status = false; }
            }

            // Reached only after every attempt threw, so this is false.
            return status;
        }
    }
}
