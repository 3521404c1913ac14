/*
 * Gives this tax-details form three helpers: canonical XML text of a file, a Base64 RSA result for
 * a string, and shared-state refresh on activation. C14N loads the file and returns its canonical
 * form as a string. getRSAHash walks the current user's personal certificate store, opens an RSA
 * key container per certificate and encrypts the input with it. The Activated handler copies the
 * form's client and tax-year fields into BriteRel each time the form gains focus.
 */
using PT_WinDataLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Identity.Client;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Personal_TAX {
	public partial class frmPTaxDetails: frm_Master {

        #region Relate Online Code for Certificate Signature

        #region C14N XML Signature Code - For generating Certificate Signature

        private string C14N(String strFileName) {
			string result = "";

			XmlDocument x = new XmlDocument();
			// With no resolver, Load does not fetch external DTDs or entities the file refers to.
			x.XmlResolver = null;
			x.Load(strFileName);
			// Passing true keeps XML comments in the canonical output.
			XmlDsigC14NTransform c14n = new XmlDsigC14NTransform(true);
			c14n.LoadInput(x);
			Stream stream = (Stream)c14n.GetOutput(typeof(Stream));
			// Rewinds the output stream so the reader starts at its first byte.
			stream.Position = 0;

			using (StreamReader sr = new StreamReader(stream)) {
				result = sr.ReadToEnd();
			}

			return result;

		}

		#endregion

		#region RSA C# Signature Code - For generating Certificate Signature

		private string getRSAHash(string input) {
			string signature = "";

			try {
				X509Store userCaStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);

				userCaStore.Open(OpenFlags.ReadOnly);

				// Each certificate overwrites signature, so the result comes from the last one; an
				// empty store returns "".
				foreach(X509Certificate2 certificate in userCaStore.Certificates) {

					string hash = string.Empty;
					string privatekey = string.Empty;
					UnicodeEncoding ByteConvertor = new UnicodeEncoding();
					CspParameters cspParams = new CspParameters();
					// The key container is named by the certificate subject and looked up in the
					// machine key store.
					cspParams.KeyContainerName = certificate.Subject;

					cspParams.Flags = CspProviderFlags.UseMachineKeyStore;
					byte[] bytesToBeEncrypted = ByteConvertor.GetBytes(input);
					RSACryptoServiceProvider rsa1 = new RSACryptoServiceProvider(cspParams);
					string publickey = rsa1.ToXmlString(false); //Get Public Key
					privatekey = rsa1.ToXmlString(true);

					var privateRsa = new RSACryptoServiceProvider();
					privateRsa.FromXmlString(privatekey); //Import Private Key

					// The input is encoded as UTF-16, and false selects PKCS#1 v1.5 padding rather
					// than OAEP.
					var encryptedData = privateRsa.Encrypt(Encoding.Unicode.GetBytes(input), false);
					signature = Convert.ToBase64String(encryptedData);
				}
				userCaStore.Close();
			} catch {
			}

			return signature;
		}

		#endregion

        #endregion

        private void frmPTaxDetails_Activated(object sender, EventArgs e) {
			BriteRel.ClientID = intClientID;
			BriteRel.PTaxYearID = intPTaxYearID;
			BriteRel.ClientName = strClientName1;
			BriteRel.Status = strStatus1;
			BriteRel.CheckOutStatus = strCheckOutStatus;
			BriteRel.TaxYear = intTaxYear;
			BriteRel.LastYrPTaxYearID = intPTaxLastYearID;
			BriteRel.OpenRosWebPage = RelateFunctions.ShowOpenRosWebPage();
			BriteRel.HideEmptySection = RelateFunctions.GetHideEmptySection();

			// This runs after ClientID is assigned, because the lookup is passed
			// BriteRel.ClientID.
			BriteRel.ClientCode = RelateFunctions.GetClientCode(BriteRel.ClientID);
		}
	}
}
