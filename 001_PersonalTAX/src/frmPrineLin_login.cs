/*
 * A Windows Forms login window that sets up a Microsoft Authentication Library public client for
 * an Azure AD B2C sign-in policy. The constructor builds the client once with embedded Windows
 * browser support. B2CLogin then runs the interactive sign-in, stores the access token in
 * BAP_Helper.AccessToken and closes the form.
 */
using System;
using System.Windows.Forms;
using Microsoft.Identity.Client.Desktop;

namespace Personal_TAX
{
    public class frmPrineLin_login : frm_Master
    {
        private readonly static string TenantName = "dornetia";
        private readonly static string Tenant = TenantName + ".onmicrosoft.com";
        private readonly static string AzureAdB2CHostname = TenantName + ".b2clogin.com";
        public static string PolicySignIn = "B2C_1A_PRINELIN_SIGNIN_PROD";

        /// <summary>
        /// Static initializers run in declaration order, so TenantName, Tenant and
        /// AzureAdB2CHostname must stay above this line. The authority is the B2C hostname, then
        /// "tfp", then the tenant domain, with the policy name appended below.
        /// </summary>
        private readonly static string AuthorityBase = $"https://{AzureAdB2CHostname}/tfp/{Tenant}/";
        /// <summary>
        /// Computed once when the type loads, so assigning PolicySignIn later does not change this
        /// value.
        /// </summary>
        public static string AuthoritySignIn = AuthorityBase + PolicySignIn;
        private readonly static string ClientId = "<client-id>"; // Application (client) ID
        /// <summary>
        /// A single scope string holding space-separated values, not three array elements.
        /// </summary>
        public static string[] ApiScopes = { "openid offline_access " + ClientId };
        private readonly static string RedirectUri = $"https://{TenantName}.b2clogin.com/oauth2/nativeclient";

        private Microsoft.Identity.Client.IPublicClientApplication app;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;

        public frmPrineLin_login()
        {
            InitializeComponent();
            // If Build throws, the exception message is shown and app stays null.
            try
            {
                // Create PublicClientApplicationBuilder for MSAL
                app = Microsoft.Identity.Client.PublicClientApplicationBuilder.Create(ClientId)
                    .WithB2CAuthority(AuthoritySignIn)
                    .WithRedirectUri(RedirectUri)
                    .WithWindowsEmbeddedBrowserSupport()
                    .WithExtraQueryParameters("isEmbeddedBrowser=true")
                    .Build();
            }
            catch (Exception ex)
            {
                RelateMessage.ShowException("Error ", ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }
        #region Logging
        public async void B2CLogin()
        {
            try
            {
                Microsoft.Identity.Client.SystemWebViewOptions systemWebViewOptions = new Microsoft.Identity.Client.SystemWebViewOptions();
                systemWebViewOptions.OpenBrowserAsync = Microsoft.Identity.Client.SystemWebViewOptions.OpenWithEdgeBrowserAsync;
                var result = await app.AcquireTokenInteractive(ApiScopes).ExecuteAsync();
                BAP_Helper.AccessToken = result.AccessToken;
                // The form closes after this check whether or not a token came back.
                if (BAP_Helper.AccessToken == "")
                {
                    RelateMessage.MsgInformation("Failed to Authenticate.Try again.");
                }
                Close();
            }
            catch (Microsoft.Identity.Client.MsalException msaleException)
            {
                MessageBox.Show("Error acquiring token: " + msaleException.Message);
            }

        }
        #endregion

        private void frmPrineLin_login_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel docks to fill the whole 714 by 319 client area, and Load is wired to the empty
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(714, 319);
            this.panel1.TabIndex = 0;
            // 
            // frmPrineLin_login
            // 
            this.ClientSize = new System.Drawing.Size(714, 319);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrineLin_login";
            this.Text = "Accounts Production Login";
            this.Load += new System.EventHandler(this.frmPrineLin_login_Load);
            this.ResumeLayout(false);
        }
    }
}
