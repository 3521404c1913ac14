/*
 * A modal dialog adds, edits or views one town/city record together with its county and country.
 * The constructor stores the entry mode and the existing city name. On load the form fills the
 * country and county combos, then ShowData reads the stored record through clsPTAXCity and shows
 * the descriptions of its country and county. OK validates the input, checks for duplicates and
 * unknown lookups, then inserts or updates the record and exposes the saved name in strSelText.
 * The boolChanged flag is set by text edits and cleared after load, save or cancel; the Closing
 * handler uses it to ask whether to save.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
	public class frm_CityDlg : frm_Master
    {
		private System.Windows.Forms.Panel pnl_City;
		private DevExpress.XtraEditors.TextEdit txt_City;
		private DevExpress.XtraEditors.SimpleButton btn_OK;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Only "Add" and "View" are tested for; any other mode is treated as an edit, so ShowData
		/// loads the record and SaveData updates it.
		/// </summary>
		private string strEntryMode;
		/// <summary>
		/// The name the dialog opened with: it is used to find the record's ID, in the edit-mode
		/// duplicate check, and as OldDescription on update.
		/// </summary>
		private string strCityName;
		private string strCounty;
		private string strCountry;
		/// <summary>
		/// True once the user has edited anything; the Closing handler prompts to save only while
		/// it is true.
		/// </summary>
		private bool boolChanged;
        private clsPTAXCity objCity;
		private DevExpress.XtraEditors.ComboBoxEdit cmb_Country;
		private DevExpress.XtraEditors.ComboBoxEdit cmb_County;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label lbl_City;
        private System.Windows.Forms.Label lbl_Country;
        private System.Windows.Forms.Label lbl_County;
        /// <summary>
        /// Set to the trimmed city text only when OK succeeds, so a caller that reads it after
        /// Cancel gets the empty string set in the constructor.
        /// </summary>
        public string strSelText; 
 
		public frm_CityDlg(string EntryMode, string CityName)
		{
			InitializeComponent();
			strEntryMode	= EntryMode;
			strCityName	= CityName;
			boolChanged		= false;
			strCountry		= "";
			strCounty		= "";
			strSelText		= ""; //Will Be Accessed Outside
            objCity			= new clsPTAXCity();
            // All database work in the dialog, including the County lookups, uses this shared
            // connection.
            objCity.Connection = BriteRel.Conn;
			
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
			this.pnl_City = new System.Windows.Forms.Panel();
			this.cmb_County = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cmb_Country = new DevExpress.XtraEditors.ComboBoxEdit();
			this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
			this.txt_City = new DevExpress.XtraEditors.TextEdit();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.lbl_Country = new System.Windows.Forms.Label();
			this.lbl_County = new System.Windows.Forms.Label();
			this.lbl_City = new System.Windows.Forms.Label();
			this.pnl_City.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmb_County.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_Country.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_City.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnl_City
			// 
			this.pnl_City.Controls.Add(this.cmb_County);
			this.pnl_City.Controls.Add(this.cmb_Country);
			this.pnl_City.Controls.Add(this.btn_Cancel);
			this.pnl_City.Controls.Add(this.btn_OK);
			this.pnl_City.Controls.Add(this.txt_City);
			this.pnl_City.Controls.Add(this.panelControl1);
			this.pnl_City.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_City.Location = new System.Drawing.Point(0, 0);
			this.pnl_City.Name = "pnl_City";
			this.pnl_City.Size = new System.Drawing.Size(288, 133);
			this.pnl_City.TabIndex = 0;
			// 
			// cmb_County
			// 
			this.cmb_County.Location = new System.Drawing.Point(81, 38);
			this.cmb_County.Name = "cmb_County";
			this.cmb_County.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
			this.cmb_County.Properties.Appearance.Options.UseFont = true;
			this.cmb_County.Properties.MaxLength = 30;
			this.cmb_County.Size = new System.Drawing.Size(193, 19);
			this.cmb_County.TabIndex = 2;
			this.cmb_County.Validated += new System.EventHandler(this.cmb_County_Validated);
			this.cmb_County.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_County_KeyDown);
			this.cmb_County.TextChanged += new System.EventHandler(this.cmb_County_TextChanged);
			// 
			// cmb_Country
			// 
			this.cmb_Country.Location = new System.Drawing.Point(81, 65);
			this.cmb_Country.Name = "cmb_Country";
			this.cmb_Country.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
			this.cmb_Country.Properties.Appearance.Options.UseFont = true;
			this.cmb_Country.Properties.MaxLength = 30;
			this.cmb_Country.Size = new System.Drawing.Size(193, 19);
			this.cmb_Country.TabIndex = 3;
			this.cmb_Country.SelectedIndexChanged += new System.EventHandler(this.cmb_Country_SelectedIndexChanged);
			this.cmb_Country.Validated += new System.EventHandler(this.cmb_Country_Validated);
			this.cmb_Country.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_Country_KeyDown);
			this.cmb_Country.TextChanged += new System.EventHandler(this.cmb_County_TextChanged);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Location = new System.Drawing.Point(199, 100);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
			this.btn_Cancel.TabIndex = 5;
			this.btn_Cancel.Text = "&Cancel";
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_OK
			// 
			this.btn_OK.Location = new System.Drawing.Point(120, 100);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(75, 23);
			this.btn_OK.TabIndex = 4;
			this.btn_OK.Text = "&OK";
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// txt_City
			// 
			this.txt_City.EditValue = "";
			this.txt_City.Location = new System.Drawing.Point(81, 10);
			this.txt_City.Name = "txt_City";
			this.txt_City.Properties.MaxLength = 30;
			this.txt_City.Size = new System.Drawing.Size(193, 20);
			this.txt_City.TabIndex = 1;
			this.txt_City.TextChanged += new System.EventHandler(this.txt_City_TextChanged);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.lbl_Country);
			this.panelControl1.Controls.Add(this.lbl_County);
			this.panelControl1.Controls.Add(this.lbl_City);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(288, 133);
			this.panelControl1.TabIndex = 8;
			// 
			// lbl_Country
			// 
			this.lbl_Country.AutoSize = true;
			this.lbl_Country.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl_Country.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_Country.ForeColor = System.Drawing.Color.Blue;
			this.lbl_Country.Location = new System.Drawing.Point(12, 69);
			this.lbl_Country.Name = "lbl_Country";
			this.lbl_Country.Size = new System.Drawing.Size(46, 13);
			this.lbl_Country.TabIndex = 6;
			this.lbl_Country.Text = "Country";
			this.lbl_Country.Click += new System.EventHandler(this.cmb_Country_ButtonClick);
			// 
			// lbl_County
			// 
			this.lbl_County.AutoSize = true;
			this.lbl_County.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl_County.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_County.ForeColor = System.Drawing.Color.Blue;
			this.lbl_County.Location = new System.Drawing.Point(12, 42);
			this.lbl_County.Name = "lbl_County";
			this.lbl_County.Size = new System.Drawing.Size(42, 13);
			this.lbl_County.TabIndex = 7;
			this.lbl_County.Text = "County";
			this.lbl_County.Click += new System.EventHandler(this.cmb_County_ButtonClick);
			// 
			// lbl_City
			// 
			this.lbl_City.AutoSize = true;
			this.lbl_City.Location = new System.Drawing.Point(12, 14);
			this.lbl_City.Name = "lbl_City";
			this.lbl_City.Size = new System.Drawing.Size(26, 13);
			this.lbl_City.TabIndex = 8;
			this.lbl_City.Text = "City";
			// 
			// frm_CityDlg
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(288, 133);
			this.Controls.Add(this.pnl_City);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_CityDlg";
			this.Text = "Town/City";
			this.Load += new System.EventHandler(this.frm_CityDlg_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frm_CityDlg_Closing);
			this.pnl_City.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmb_County.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_Country.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_City.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		
		/// <summary>
		/// Function To display Data
		/// </summary>
		private void ShowData()
		{
			// For example, mode "Edit" gives the title "Edit Town/City".
			this.Text			= strEntryMode + " Town/City";
			int intCountryID		= 0;
			int intCountyID		= 0;
			// In Add mode the fields stay blank; the other modes load the stored record by its
			// description.
			if(strEntryMode!="Add")
			{
				txt_City.Text		= strCityName;
				int intID 		= RelateFunctions.GetID("City","Description",strCityName);
                objCity.ID = intID;
				if(objCity.FetchData()==true)
				{
					intCountryID 	= objCity.CountryID;
					intCountyID 	= objCity.CountyID;

					strCountry		= RelateFunctions.GetString("Country","Description",intCountryID);
					// An empty description means no match was found, so the combo keeps whatever
					// text it already had.
					if(strCountry!="")
						cmb_Country.Text = strCountry;
										
					strCounty		= RelateFunctions.GetString("County","Description",intCountyID);
					if(strCounty!="")
						cmb_County.Text		= strCounty;
				}
				else
				{
					RelateMessage.ShowException("Read Town/City Details",objCity.ErrorMsg);
				}				
			}
		}

		/// <summary>
		/// Checks User Input
		/// </summary>
		/// <returns></returns>
		private bool IsValidEntry()
		{
			bool boolYes			= true;
			// The checks run in order and stop at the first failure, which shows a message and
			// focuses the offending field. A blank country is therefore rejected before
			// IsValidCountry, which would accept it.
			if(txt_City.Text.Length==0)
			{
				boolYes = false;
				RelateMessage.MsgInformation("Enter City");
				RelateFunctions.SetFocus(txt_City);
			}
			else if(boolYes && cmb_Country.Text.Trim().Length==0)
			{
				boolYes = false;
				RelateMessage.MsgInformation("Enter Country");
				RelateFunctions.SetFocus(cmb_Country);
			}
			else if(boolYes && IsDuplicate())
			{
				boolYes = false;
				RelateMessage.MsgInformation("This City already exists");
				RelateFunctions.SetFocus(txt_City);
			}		
			else if(boolYes && !IsValidCounty())
			{
				boolYes = false;
				RelateMessage.MsgInformation("This County does not exist");
				RelateFunctions.SetFocus(cmb_County);
			}		
			else if(boolYes && !IsValidCountry())
			{
				boolYes = false;
				RelateMessage.MsgInformation("This Country does not exist");
				RelateFunctions.SetFocus(cmb_Country);
			}		
			return boolYes;		
		}

		/// <summary>
		/// Checks For Duplicate Records
		/// </summary>
		/// <returns></returns>
		private bool IsDuplicate()
		{
			bool boolYes			= false;
			if(strEntryMode=="Add")
			{
				// The result is negated, so a false from CheckValidated counts as a duplicate. Add
				// passes 0 as the last argument, while edit passes the ID of the name the dialog
				// opened with.
				boolYes = !(RelateFunctions.CheckValidated("City","Description",txt_City.Text.Trim(),0));
			}
			else
			{
				boolYes = !(RelateFunctions.CheckValidated("City","Description",txt_City.Text.Trim(),RelateFunctions.GetID("City","Description",strCityName)));
			}
			return boolYes;		
		}

		/// <summary>
		/// Validates County 
		/// </summary>
		/// <returns></returns>
		private bool IsValidCounty()
		{
			bool boolYes			= true;
			int intID				= 0;
			// A blank county is accepted, so the county is optional. A typed county must resolve
			// to an ID greater than zero.
			if(cmb_County.Text.Trim().Length>0)
			{
				intID = RelateFunctions.GetID("County","Description",cmb_County.Text);
				boolYes = (intID>0);
			}
			return boolYes;		
		}

		/// <summary>
		/// Validates Country
		/// </summary>
		/// <returns></returns>
		private bool IsValidCountry()
		{
			bool boolYes			= true;
			int intID				= 0;
			if(cmb_Country.Text.Trim().Length>0)
			{
				intID = RelateFunctions.GetID("Country","Description",cmb_Country.Text);
				boolYes = (intID>0);
			}
			return boolYes;		
		}

		/// <summary>
		/// Saves Data
		/// </summary>
		/// <returns></returns>
		private bool SaveData()
		{
			bool boolSaved			= true;
			if(strEntryMode == "Add")
			{
				boolSaved = AddRecord();
			}
			else
			{
				boolSaved = UpdateRecord();
			}
			return boolSaved;
		}

		/// <summary>
		/// Function To Add Record
		/// </summary>
		/// <returns></returns>
		private bool AddRecord()
		{
			objCity.Description	= txt_City.Text.Trim();
			// The IDs are resolved from the combo text at save time rather than from the lookups
			// made earlier.
			objCity.CountryID		= RelateFunctions.GetID("Country","Description",cmb_Country.Text);
			objCity.CountyID		= RelateFunctions.GetID("County","Description",cmb_County.Text);
			objCity.UserID			= BriteRel.StaffID;
			if(!objCity.InsertData())
			{
				RelateMessage.MsgInformation("Data Insertion Failed");
				return false;
			}
			return true;
        }

		/// <summary>
		/// Fuction To Update Record
		/// </summary>
		/// <returns></returns>
		private bool UpdateRecord()
		{
			//--- Function To Update Data ---
			objCity.Description	= txt_City.Text.Trim();
			objCity.CountryID		= RelateFunctions.GetID("Country","Description",cmb_Country.Text);
			objCity.CountyID		= RelateFunctions.GetID("County","Description",cmb_County.Text);
			// Gives the update the name the record had when the dialog opened, alongside the new
			// Description.
			objCity.OldDescription	= strCityName;
			objCity.UserID			= BriteRel.StaffID;
			if(!objCity.UpdateData())
			{
				RelateMessage.MsgInformation("Data Updation Failed");
				return false;
			}
			return true;
        }


		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			ProcessOK();
        }

        /// <summary>
        /// Returns false when validation or saving fails, which lets the Closing handler keep the form
        /// open. In View mode nothing is checked or saved. Setting DialogResult closes the modal
        /// dialog, which runs the Closing handler again.
        /// </summary>
        private bool ProcessOK()
        {
            bool boolSaved = true;

            // View mode skips validation and saving and only hands back the city text.
            if (strEntryMode != "View")
            {
                if (IsValidEntry() == true)
                {
                    if (SaveData() == true)
                    {
                        boolChanged = false;
                        strSelText = txt_City.Text.Trim();
                        // Setting DialogResult closes the modal form, which runs the Closing
                        // handler again. boolChanged was cleared just before, so that handler does
                        // not prompt a second time.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        boolSaved = false;
                    }
                }
                else
                {
                    boolSaved = false;
                }
            }
            else
            {
                strSelText = txt_City.Text.Trim();
                this.DialogResult = DialogResult.OK;
            }
            return boolSaved;
        }

        private void frm_CityDlg_Load(object sender, System.EventArgs e)
        {
            // The combos are filled before ShowData sets their text. The country text is still
            // empty at this point, so the county combo receives the full list.
            PopulateCombos();
            ShowData();
            // ShowData sets control text, which fires the TextChanged handlers, so the flag is
            // reset after it.
            boolChanged = false;
        }

        #region Country And County
        private void PopulateCombos()
        {
            PopulateDataToCountryCombo();
            PopulateDataToCountyCombo();
        }

        private void PopulateDataToCountryCombo()
        {
            RelateFunctions.PopulateCombo(cmb_Country, "Country", "Description");
        }

        private void PopulateDataToCountyCombo()
        {
            // Pass Data To County Combo
            if (cmb_Country.Text.Length > 0 && IsValidCountry())
            {
                // With a country that exists, the county list is narrowed to that country;
                // otherwise every county is listed.
                PopulateSelectedCounty();
            }
            else
            {
                RelateFunctions.PopulateCombo(cmb_County, "County", "Description");
            }
        }

        private void cmb_County_ButtonClick(object sender, System.EventArgs e)
        {
            OpenCountyLookup();
        }

        private void OpenCountyLookup()
        {
            // The flag is saved first so that focus and text changes during the lookup mark the
            // form changed only when a county is actually picked.
            bool boolChange = boolChanged;
            bool boolSelected = true;
            strCounty = cmb_County.Text;
            RelateFunctions.SetFocus(cmb_County);

            // The third argument is !boolSelected, which is false here.
            frm_GenLkpBrw objCountyLookup = new frm_GenLkpBrw("County", "County", !boolSelected);
            objCountyLookup.Description = cmb_County.Text.Trim();
            // Passes the lookup the ID of the country currently typed in, so it can filter
            // counties by country.
            objCountyLookup.SetCountryID(RelateFunctions.GetID("Country", "Description", cmb_Country.Text.Trim()));
            if (objCountyLookup.ShowDialog(this) == DialogResult.OK)
            {
                strCounty = objCountyLookup.Description;
                cmb_County.Text = strCounty;
                County objCounty = new County();
                objCounty.Connection = BriteRel.Conn;
                objCounty.ID = objCountyLookup.ID;
                int intCountryID = 0;
                // If the fetch fails, intCountryID stays 0 and strCountry is looked up with ID 0.
                if (objCounty.FetchData() == true)
                {
                    intCountryID = objCounty.CountryID;

                }
                else
                {
                    RelateMessage.ShowException("Read County Details", objCounty.ErrorMsg);
                }
                strCountry = RelateFunctions.GetString("Country", "Description", intCountryID);
                boolChange = true;
            }
            else
            {
                RelateFunctions.SetFocus(cmb_County);
            }
            // Refilling the combos can replace the county items, so the chosen county text is
            // written back right after.
            PopulateCombos();
            cmb_County.Text = strCounty;
            // Setting the combo text fired TextChanged, so the flag saved at the start, or true
            // after a pick, is restored over it.
            boolChanged = boolChange;
        }

        private void cmb_Country_ButtonClick(object sender, System.EventArgs e)
        {
            OpenCountryLookup();
        }

        private void OpenCountryLookup()
        {
            bool boolChange = boolChanged;
            RelateFunctions.SetFocus(cmb_Country);
            // This lookup is created with two arguments and no country filter.
            frm_GenLkpBrw objCountryLookup = new frm_GenLkpBrw("Country", "Country");
            objCountryLookup.Description = cmb_Country.Text.Trim();
            if (objCountryLookup.ShowDialog(this) == DialogResult.OK)
            {
                PopulateDataToCountryCombo();
                strCountry = objCountryLookup.Description;
                cmb_Country.Text = strCountry;
                // Narrows the county list to the newly chosen country.
                PopulateSelectedCounty();
                RelateFunctions.SetFocus(btn_OK);
                boolChange = true;
            }
            else
            {
                RelateFunctions.SetFocus(cmb_Country);
            }
            boolChanged = boolChange;
        }
        #endregion

        private void txt_City_TextChanged(object sender, System.EventArgs e)
        {
            boolChanged = true;
        }

        private void frm_CityDlg_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (boolChanged)
            {
                // Yes saves through ProcessOK and keeps the form open if that fails. Cancel always
                // keeps it open. No lets it close without saving.
                DialogResult result = RelateMessage.MsgSaveChanges();
                if (result == DialogResult.Yes && !this.ProcessOK())
                {
                    e.Cancel = true;
                }
                if (result == DialogResult.Cancel)
                    e.Cancel = true;
            }
        }

        private void cmb_County_Validated(object sender, System.EventArgs e)
        {
            // Setting cmb_Country.Text below fires cmb_County_TextChanged, which is also wired to
            // the country combo, so the flag is saved here and restored afterwards.
            bool boolChange = boolChanged;
            if (cmb_County.Text.Length > 0)
            {
                strCounty = cmb_County.Text;
                County objCounty = new County();
                objCounty.Connection = BriteRel.Conn;
                objCounty.Description = strCounty;
                // A null or non-numeric result becomes 0, which leaves the country combo
                // untouched.
                int intCountryID = SetIntegerValue(objCounty.GetCountryID());
                if (intCountryID > 0)
                {
                    strCountry = RelateFunctions.GetString("Country", "Description", intCountryID);
                    cmb_Country.Text = strCountry;
                }
            }
            boolChanged = boolChange;
        }

        private static int SetIntegerValue(object Val)
        {
            int intValue = 0;
            try
            {
                // Convert.ToInt32 maps null to 0, and any conversion error is swallowed and also
                // gives 0. For example, "12" gives 12 and "abc" gives 0.
                intValue = Convert.ToInt32(Val);
            }
            catch { }
            return intValue;
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Clearing the flag lets Close skip the save prompt in the Closing handler.
            boolChanged = false;
            Close();
        }

        private void cmb_Country_Validated(object sender, System.EventArgs e)
        {
            // Pass Data To County Table
            if (cmb_Country.Text.Length > 0)
            {
                // PopulateSelectedCounty checks the country again, so an unknown country leaves
                // the county list as it was; an empty country restores the full list.
                PopulateSelectedCounty();
            }
            else
            {
                RelateFunctions.PopulateCombo(cmb_County, "County", "Description");
            }
        }

        private void PopulateSelectedCounty()
        {
            int intCountryID = 0;
            // Pass Data To County Combo According To Country
            if (cmb_Country.Text.Length > 0 && IsValidCountry())
            {
                intCountryID = RelateFunctions.GetID("Country", "Description", cmb_Country.Text);
                RelateFunctions.PopulateSelectiveData(cmb_County, "County", "Description", "CountryID", intCountryID);
                // When the chosen country has no counties, the leftover county text is cleared.
                if (cmb_County.Properties.Items.Count == 0)
                {
                    cmb_County.Text = "";
                }
            }
        }

        private void cmb_Country_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A new country choice forgets the remembered county and marks the form changed.
            strCounty = "";
            boolChanged = true;
        }

        private void cmb_County_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyData must equal F3 exactly, so F3 pressed with Shift, Ctrl or Alt does not open
            // the lookup.
            if (e.KeyData == Keys.F3)
            {
                OpenCountyLookup();
            }
        }

        private void cmb_Country_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.F3)
            {
                OpenCountryLookup();
            }
        }

        private void cmb_County_TextChanged(object sender, System.EventArgs e)
        {
            // This handler is wired to both the county and the country combos.
            boolChanged = true;
        }
    }
}
