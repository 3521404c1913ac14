/*
 * A modal dialog that adds, edits or views one county record and the country it belongs to. On
 * load, ShowData fills the country combo and, outside Add mode, finds the county's ID by name,
 * fetches it and shows its country. OK validates the input, then inserts or updates through
 * objCounty, and on success sets strSelText and DialogResult.OK. Only edits to the county text set
 * boolChanged, which makes the Closing handler offer to save. Clicking the country label or
 * pressing F3 in the combo opens a country lookup browser.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Personal_TAX
{
	public class frm_CountyDlg : frm_Master
	{

		private System.Windows.Forms.Panel pnl_County;
    private DevExpress.XtraEditors.TextEdit txt_County;
    private DevExpress.XtraEditors.SimpleButton btn_OK;
    private DevExpress.XtraEditors.SimpleButton btn_Cancel;
    private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Compared against "Add" and "View"; any other value takes the edit path, which fetches on
		/// load and updates on save.
		/// </summary>
		private string strEntryMode;
		/// <summary>
		/// Name passed in: outside Add mode it locates the existing record, becomes OldDescription
		/// on update and supplies the ID for the duplicate check.
		/// </summary>
		private string strCountyName;
		private bool boolChanged;
		/// <summary>
		/// Set by AddRecord or UpdateRecord; SaveData returns it.
		/// </summary>
		private bool boolSaved;
		private clsPTAXCounty objCounty;
    private DevExpress.XtraEditors.ComboBoxEdit cmb_Country;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private Label lbl_Country;
    private Label lbl_County;
    /// <summary>
    /// Trimmed county name after a successful OK; stays empty if the dialog closes any other way.
    /// </summary>
    public string strSelText;

    public frm_CountyDlg(string EntryMode,string CountyName)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			objCounty = new clsPTAXCounty();
			objCounty.Connection = BriteRel.Conn;
      strSelText = "";
			strEntryMode = EntryMode;
			strCountyName = CountyName;
			boolChanged = false;
		}

		private void ShowData()
		{
			this.Text = strEntryMode + " County";
			RelateFunctions.PopulateCombo(cmb_Country,"Country","Description");
			if(strEntryMode!="Add")
			{
				txt_County.Text = strCountyName;
				objCounty.ID = GetID("County",strCountyName.Trim());
				if(objCounty.FetchData())
				{
					cmb_Country.Text = RelateFunctions.GetString("Country","Description",objCounty.CountryID);
				}
				else
					RelateMessage.ShowException("Read County Details",objCounty.ErrorMsg);
			}
		}
		
		private int GetID(string strTable,string strValue)
		{
      return RelateFunctions.GetID(strTable, "Description", strValue);
		}

    private bool IsValidEntry()
    {
      // Checks stop at the first failure, so only one message shows. For example, an empty county
      // shows "Enter County" and skips both country checks.
      bool boolExists = true;
      if (txt_County.Text.Length == 0)
      {
        boolExists = false;
        RelateMessage.MsgInformation("Enter County");
        RelateFunctions.SetFocus(txt_County);
      }
      else
        if (boolExists)
          if (IsDuplicate())
          {
            boolExists = false;
            RelateMessage.MsgInformation("This County already exists");
            RelateFunctions.SetFocus(txt_County);
          }
      if (boolExists)
        if (cmb_Country.Text.Length == 0)
        {
          boolExists = false;
          RelateMessage.MsgInformation("Enter Country");
          RelateFunctions.SetFocus(cmb_Country);
        }
        else
          if (!IsValidCountry())
          {
            boolExists = false;
            RelateMessage.MsgInformation("This Country does not exist");
            RelateFunctions.SetFocus(cmb_Country);
          }
      return boolExists;
    }

    private bool IsDuplicate()
    {
      bool boolDuplicate = false;
      // Add passes 0 as the ID; edit passes the ID of the record named strCountyName, so the check
      // is made against the record being edited.
      if (strEntryMode == "Add")
        boolDuplicate = !RelateFunctions.CheckValidated("County", "Description", txt_County.Text.Trim(),0);
      else
        boolDuplicate = !RelateFunctions.CheckValidated("County", "Description", txt_County.Text.Trim(), RelateFunctions.GetID("County", "Description", strCountyName));
      return boolDuplicate;
    }

    private bool IsValidCountry()
    {
      int intID = 0;
      intID = RelateFunctions.GetID("Country", "Description", cmb_Country.Text);
      // An ID of 0 or below from the lookup means no country matches the typed text.
      return (intID > 0);
    }

    private bool SaveData()
		{
			// Never changes from true, so the result depends only on boolSaved.
			bool boolProcessed = true;
			if(strEntryMode == "Add")
			{
				AddRecord();
			}
			else
			{
				UpdateRecord();
			}
			return boolProcessed && boolSaved;
		}

		private void AddRecord()
		{
			objCounty.Description = txt_County.Text;
      // The country ID is looked up again from the combo text; IsValidEntry has already confirmed
      // it exists.
      objCounty.CountryID = GetID("Country", cmb_Country.Text);
			objCounty.UserID = BriteRel.StaffID;
			boolSaved = objCounty.InsertData();
			if(!boolSaved)
				RelateMessage.MsgInformation("Data Insertion Failed");
		}

		private void UpdateRecord()
		{
			objCounty.Description = txt_County.Text;
      objCounty.CountryID = GetID("Country", cmb_Country.Text);
			// The name the dialog opened with, so the update can match the stored row even when
			// the description is renamed.
			objCounty.OldDescription = strCountyName;
			objCounty.UserID = BriteRel.StaffID;
			boolSaved = objCounty.UpdateData();
			if(!boolSaved)
				RelateMessage.MsgInformation("Data Updation Failed");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}		

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.pnl_County = new System.Windows.Forms.Panel();
      this.cmb_Country = new DevExpress.XtraEditors.ComboBoxEdit();
      this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
      this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
      this.txt_County = new DevExpress.XtraEditors.TextEdit();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.lbl_County = new System.Windows.Forms.Label();
      this.lbl_Country = new System.Windows.Forms.Label();
      this.pnl_County.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmb_Country.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txt_County.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnl_County
      // 
      this.pnl_County.Controls.Add(this.cmb_Country);
      this.pnl_County.Controls.Add(this.btn_Cancel);
      this.pnl_County.Controls.Add(this.btn_OK);
      this.pnl_County.Controls.Add(this.txt_County);
      this.pnl_County.Controls.Add(this.panelControl1);
      this.pnl_County.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnl_County.Location = new System.Drawing.Point(0, 0);
      this.pnl_County.Name = "pnl_County";
      this.pnl_County.Size = new System.Drawing.Size(290, 103);
      this.pnl_County.TabIndex = 0;
      // 
      // cmb_Country
      // 
      this.cmb_Country.Location = new System.Drawing.Point(90, 40);
      this.cmb_Country.Name = "cmb_Country";
      this.cmb_Country.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
      this.cmb_Country.Properties.Appearance.Options.UseFont = true;
      this.cmb_Country.Properties.MaxLength = 30;
      this.cmb_Country.Size = new System.Drawing.Size(187, 19);
      this.cmb_Country.TabIndex = 2;
      this.cmb_Country.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_Country_KeyDown);
      // 
      // btn_Cancel
      // 
      this.btn_Cancel.Location = new System.Drawing.Point(205, 70);
      this.btn_Cancel.Name = "btn_Cancel";
      this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
      this.btn_Cancel.TabIndex = 4;
      this.btn_Cancel.Text = "&Cancel";
      this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
      // 
      // btn_OK
      // 
      this.btn_OK.Location = new System.Drawing.Point(126, 70);
      this.btn_OK.Name = "btn_OK";
      this.btn_OK.Size = new System.Drawing.Size(75, 23);
      this.btn_OK.TabIndex = 3;
      this.btn_OK.Text = "&OK";
      this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
      // 
      // txt_County
      // 
      this.txt_County.EditValue = "";
      this.txt_County.Location = new System.Drawing.Point(90, 12);
      this.txt_County.Name = "txt_County";
      this.txt_County.Properties.MaxLength = 30;
      this.txt_County.Size = new System.Drawing.Size(187, 20);
      this.txt_County.TabIndex = 1;
      this.txt_County.Validated += new System.EventHandler(this.txt_County_Validated);
      this.txt_County.TextChanged += new System.EventHandler(this.txt_County_TextChanged);
      // 
      // panelControl1
      // 
      this.panelControl1.Controls.Add(this.lbl_Country);
      this.panelControl1.Controls.Add(this.lbl_County);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelControl1.Location = new System.Drawing.Point(0, 0);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(290, 103);
      this.panelControl1.TabIndex = 6;
      // 
      // lbl_County
      // 
      this.lbl_County.AutoSize = true;
      this.lbl_County.Location = new System.Drawing.Point(13, 16);
      this.lbl_County.Name = "lbl_County";
      this.lbl_County.Size = new System.Drawing.Size(42, 13);
      this.lbl_County.TabIndex = 0;
      this.lbl_County.Text = "County";
      // 
      // lbl_Country
      // 
      this.lbl_Country.AutoSize = true;
      this.lbl_Country.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_Country.ForeColor = System.Drawing.Color.Blue;
      this.lbl_Country.Location = new System.Drawing.Point(13, 44);
      this.lbl_Country.Name = "lbl_Country";
      this.lbl_Country.Size = new System.Drawing.Size(46, 13);
      this.lbl_Country.TabIndex = 0;
      this.lbl_Country.Text = "Country";
      this.lbl_Country.Click += new System.EventHandler(this.cmb_Country_ButtonClick);
      // 
      // frm_CountyDlg
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.ClientSize = new System.Drawing.Size(290, 103);
      this.Controls.Add(this.pnl_County);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frm_CountyDlg";
      this.Text = "County";
      this.Load += new System.EventHandler(this.frm_CountyDlg_Load);
      this.Closing += new System.ComponentModel.CancelEventHandler(this.frm_CountyDlg_Closing);
      this.pnl_County.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cmb_Country.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txt_County.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.panelControl1.PerformLayout();
      this.ResumeLayout(false);

		}
		#endregion

		private void frm_CountyDlg_Load(object sender, System.EventArgs e)
		{
			ShowData();
			// ShowData's assignment to txt_County.Text can raise TextChanged, so the flag is
			// cleared after loading.
			boolChanged = false;
		}

		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			ProcessOK();
		}

		/// <summary>
		/// View mode skips validation and saving and just returns the trimmed county name. Returns
		/// false when validation or saving fails, which lets the Closing handler keep the form open.
		/// </summary>
		private bool ProcessOK()
		{
			bool boolProcessDone = true;
			if(strEntryMode != "View")
			{
        if (IsValidEntry())
        {
          if (SaveData())
          {
            // Cleared before DialogResult is set, because setting it closes the form and the
            // Closing handler would otherwise prompt again.
            boolChanged = false;
            strSelText = txt_County.Text.Trim();
            this.DialogResult = DialogResult.OK;
          }
          else
            boolProcessDone = false;
        }
        else
          boolProcessDone = false;
			}
			else
			{
        // View mode skips validation and saving.
        strSelText = txt_County.Text.Trim();
        this.DialogResult = DialogResult.OK;
			}
			return boolProcessDone;
		}

		private void cmb_Country_ButtonClick(object sender, System.EventArgs e)
		{
			OpenCountryLookup();
		}

		private void OpenCountryLookup()
		{
			// Kept so that, if the lookup is cancelled, the combo gets back the text it had
			// before.
			string strValue = cmb_Country.Text;
			RelateFunctions.SetFocus(cmb_Country);
			frm_GenLkpBrw objGenLkpBrw = new frm_GenLkpBrw("Country","Country");
			objGenLkpBrw.Description = cmb_Country.Text.Trim();
			if(objGenLkpBrw.ShowDialog(this)==DialogResult.OK)
			{
				strValue = objGenLkpBrw.strSelectedText;
				RelateFunctions.SetFocus(btn_OK);
			}
			else
			{
				RelateFunctions.SetFocus(cmb_Country);
			}
			// The combo is refilled after the lookup closes, then its text is set to the chosen
			// value or the earlier one.
			RelateFunctions.PopulateCombo(cmb_Country,"Country","Description");
			cmb_Country.Text = strValue; 
			objGenLkpBrw.Dispose();
		}

		private void frm_CountyDlg_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(boolChanged)
			{
				// Yes saves through ProcessOK and keeps the form open if that fails; No closes
				// without saving; Cancel keeps the form open.
				DialogResult result = RelateMessage.MsgSaveChanges();
				if(result == DialogResult.Yes)
				{
					if(!ProcessOK())
						e.Cancel = true;
				}
				if(result == DialogResult.Cancel)
					e.Cancel = true;
			}
		}

		private void txt_County_TextChanged(object sender, System.EventArgs e)
		{
			boolChanged = true;
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			// Cleared so Close discards the edits without the save prompt.
			boolChanged = false;
			this.Close();
		}

		private void txt_County_Validated(object sender, System.EventArgs e)
		{
		}

		private void cmb_Country_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyData == Keys.F3)
				OpenCountryLookup();
		}
	}
}
