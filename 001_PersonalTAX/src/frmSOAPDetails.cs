/*
 * Shows a block of text in a read-only memo inside a fixed-size dialog, titled from the caller's
 * header text. While the dialog is open it raises the boolInternal flag on the frmPTaxDetails form
 * that opened it. The flag is cleared both by the Close button and by the FormClosed handler.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Personal_TAX
{
    public class frmSOAPDetails : frm_Master
    {
        private System.ComponentModel.IContainer components;
        private MemoEdit medit_SOAPReturn;
        private SimpleButton btn_Close;

        private frmPTaxDetails objPTaxDetails;
        private MemoEdit medit_SOAPValue;
        private SimpleButton btn_Close1;

        /// <summary>
        /// InitializeComponent must run first because it creates medit_SOAPValue, which is filled
        /// below. The title is built from the header, so "Smith" gives "Smith - Tax Calculation
        /// Results".
        /// </summary>
        public frmSOAPDetails(string strHeaderText, string strValue, 
                frmPTaxDetails objPTaxDetails, string strSkinName)
        {
            InitializeComponent(strSkinName);
            this.objPTaxDetails = objPTaxDetails;
            // boolInternal on the calling form is true while this dialog is open. Closing the dialog
            // sets it back to false.
            this.objPTaxDetails.boolInternal = true;
            this.FormClosed += delegate { this.objPTaxDetails.boolInternal = false; };
            this.medit_SOAPValue.Text = strValue;

            this.Text = strHeaderText + " - Tax Calculation Results";
        }

        /// <summary>
        /// Clears the caller's flag before closing. The FormClosed handler set in the constructor
        /// clears it again, so closing by the title bar also resets it.
        /// </summary>
        private void btn_Close1_Click(object sender, EventArgs e)
        {
            this.objPTaxDetails.boolInternal = false;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent(string strSkinName)
        {
            this.medit_SOAPValue = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Close1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.medit_SOAPValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // medit_SOAPValue
            // 
            this.medit_SOAPValue.Location = new System.Drawing.Point(1, 3);
            this.medit_SOAPValue.Name = "medit_SOAPValue";
            this.medit_SOAPValue.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.medit_SOAPValue.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.medit_SOAPValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.medit_SOAPValue.Properties.ReadOnly = true;
            this.medit_SOAPValue.Size = new System.Drawing.Size(642, 351);
            this.medit_SOAPValue.TabIndex = 0;
            // 
            // btn_Close1
            // 
            this.btn_Close1.Location = new System.Drawing.Point(560, 361);
            this.btn_Close1.Name = "btn_Close1";
            this.btn_Close1.Size = new System.Drawing.Size(71, 25);
            this.btn_Close1.TabIndex = 1;
            this.btn_Close1.Text = "Close";
            this.btn_Close1.Click += new System.EventHandler(this.btn_Close1_Click);
            // 
            // frmSOAPDetails
            // 
            this.ClientSize = new System.Drawing.Size(643, 393);
            this.Controls.Add(this.btn_Close1);
            this.Controls.Add(this.medit_SOAPValue);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmSOAPDetails";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.medit_SOAPValue.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private static DevExpress.LookAndFeel.DefaultLookAndFeel objLookAndFeel1 =
            new DevExpress.LookAndFeel.DefaultLookAndFeel();
    }
}
