/*
 * Lays out four claim-section panels and the credit link list, wiring shared change handlers.
 */
namespace Personal_TAX;

public partial class frmPersonalTaxCredits2024 : frm_Master
{
	/// <summary>
	/// Creates none of these controls, so they must already exist before this runs.
	/// </summary>
	private void InitializeComponentPart18()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalTaxCredits2024));
		label175.Name = "label175";
		label175.Size = new System.Drawing.Size(503, 38);
		label175.TabIndex = 204;
		label175.Text = "In the year ended 31 December 2017 were you living with another person as a couple whether married, in a civil partnership, or cohabiting.";
		label176.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		label176.Location = new System.Drawing.Point(10, 126);
		label176.Name = "label176";
		label176.Size = new System.Drawing.Size(708, 28);
		label176.TabIndex = 202;
		label176.Text = "(In the case of a child born during the year of the claim, the number of qualifying days (in respect of the secondary claimant) will not be reduced on a pro-rata basis)";
		label180.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		label180.Location = new System.Drawing.Point(10, 79);
		label180.Name = "label180";
		label180.Size = new System.Drawing.Size(482, 31);
		label180.TabIndex = 200;
		label180.Text = "In the year ended 31 December 2017 did the child(ren) named above reside with you for not less than 100 days";
		panelControl27.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
		panelControl27.Appearance.BackColor2 = System.Drawing.Color.Navy;
		panelControl27.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		panelControl27.Appearance.Options.UseBackColor = true;
		panelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		panelControl27.Controls.Add(label181);
		panelControl27.Location = new System.Drawing.Point(3, 2);
		panelControl27.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
		panelControl27.LookAndFeel.UseDefaultLookAndFeel = false;
		panelControl27.Name = "panelControl27";
		panelControl27.Size = new System.Drawing.Size(756, 24);
		panelControl27.TabIndex = 199;
		panelControl27.VisibleChanged += new System.EventHandler(panelControl2_VisibleChanged);
		label181.BackColor = System.Drawing.Color.Transparent;
		label181.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		label181.ForeColor = System.Drawing.Color.White;
		label181.Location = new System.Drawing.Point(1, 3);
		label181.Name = "label181";
		label181.Size = new System.Drawing.Size(447, 20);
		label181.TabIndex = 93;
		label181.Text = "Claim for Single Person Child Carer Credit - Secondary Claimant";

		this.pnl_Relinquishing.Controls.Add(this.txt_relinquisheenameaddress);
		this.pnl_Relinquishing.Controls.Add(this.label100);
		this.pnl_Relinquishing.Controls.Add(this.txt_relinquisheeppsn);
		this.pnl_Relinquishing.Controls.Add(this.dt_relinquisheedob);
		this.pnl_Relinquishing.Controls.Add(this.label152);
		this.pnl_Relinquishing.Controls.Add(this.label168);
		this.pnl_Relinquishing.Controls.Add(this.label169);
		this.pnl_Relinquishing.Controls.Add(this.label172);
		this.pnl_Relinquishing.Controls.Add(this.panelControl26);
		this.pnl_Relinquishing.Location = new System.Drawing.Point(6, 7278);
		this.pnl_Relinquishing.Name = "pnl_Relinquishing";
		this.pnl_Relinquishing.Size = new System.Drawing.Size(760, 229);
		this.pnl_Relinquishing.TabIndex = 206;
		this.pnl_Relinquishing.Visible = false;
		// 
		// txt_relinquisheenameaddress
		// 
		this.txt_relinquisheenameaddress.Location = new System.Drawing.Point(531, 76);
		this.txt_relinquisheenameaddress.Name = "txt_relinquisheenameaddress";
		this.txt_relinquisheenameaddress.Properties.MaxLength = 170;
		this.txt_relinquisheenameaddress.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
		this.txt_relinquisheenameaddress.Size = new System.Drawing.Size(195, 55);
		this.txt_relinquisheenameaddress.TabIndex = 210;
		this.txt_relinquisheenameaddress.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
		// 
		// label100
		// 
		this.label100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label100.Location = new System.Drawing.Point(10, 160);
		this.label100.Name = "label100";
		this.label100.Size = new System.Drawing.Size(192, 17);
		this.label100.TabIndex = 209;
		this.label100.Text = "His or her date of birth (if known)";
		// 
		// txt_relinquisheeppsn
		// 
		this.txt_relinquisheeppsn.Location = new System.Drawing.Point(531, 135);
		this.txt_relinquisheeppsn.Name = "txt_relinquisheeppsn";
		this.txt_relinquisheeppsn.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txt_relinquisheeppsn.Properties.MaxLength = 9;
		this.txt_relinquisheeppsn.Size = new System.Drawing.Size(116, 20);
		this.txt_relinquisheeppsn.TabIndex = 208;
		this.txt_relinquisheeppsn.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);	
		// 
		// dt_relinquisheedob
		// 
		this.dt_relinquisheedob.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
		this.dt_relinquisheedob.Location = new System.Drawing.Point(531, 158);
		this.dt_relinquisheedob.Name = "dt_relinquisheedob";
		this.dt_relinquisheedob.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
		this.dt_relinquisheedob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.dt_relinquisheedob.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
		this.dt_relinquisheedob.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
		this.dt_relinquisheedob.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.dt_relinquisheedob.Properties.EditFormat.FormatString = "dd/MM/yyyy";
		this.dt_relinquisheedob.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.dt_relinquisheedob.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
		this.dt_relinquisheedob.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
		this.dt_relinquisheedob.Properties.Mask.PlaceHolder = ' ';
		this.dt_relinquisheedob.Properties.Mask.ShowPlaceHolders = false;
		this.dt_relinquisheedob.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
		this.dt_relinquisheedob.Size = new System.Drawing.Size(118, 20);
		this.dt_relinquisheedob.TabIndex = 207;
		this.dt_relinquisheedob.EditValueChanged += new System.EventHandler(this.dt_relinquisheedob_EditValueChanged);
		this.dt_relinquisheedob.TextChanged += new System.EventHandler(this.dt_childdob_TextChanged);
		// 
		// label152
		// 
		this.label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label152.Location = new System.Drawing.Point(10, 137);
		this.label152.Name = "label152";
		this.label152.Size = new System.Drawing.Size(192, 17);
		this.label152.TabIndex = 206;
		this.label152.Text = "His or her PPS No. (if known)";
		// 
		// label168
		// 
		this.label168.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label168.Location = new System.Drawing.Point(10, 77);
		this.label168.Name = "label168";
		this.label168.Size = new System.Drawing.Size(486, 27);
		this.label168.TabIndex = 202;
		this.label168.Text = "Name and address of the individual to whom you are relinquishing this tax credit" +
		"";
		// 
		// label169
		// 
		this.label169.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label169.Location = new System.Drawing.Point(10, 196);
		this.label169.Name = "label169";
		this.label169.Size = new System.Drawing.Size(489, 30);
		this.label169.TabIndex = 200;
		this.label169.Text = "It is not possible to relinquish a credit in respect of one child that resides wi" +
		"th you while retaining a credit for another child";
		// 
		// label172
		// 
		this.label172.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label172.Location = new System.Drawing.Point(10, 35);
		this.label172.Name = "label172";
		this.label172.Size = new System.Drawing.Size(715, 31);
		this.label172.TabIndex = 200;
		// 
		// panelControl26
		// 
		this.panelControl26.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
		this.panelControl26.Appearance.BackColor2 = System.Drawing.Color.Navy;
		this.panelControl26.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		this.panelControl26.Appearance.Options.UseBackColor = true;
		this.panelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelControl26.Controls.Add(this.label174);
		this.panelControl26.Location = new System.Drawing.Point(3, 2);
		this.panelControl26.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
		this.panelControl26.LookAndFeel.UseDefaultLookAndFeel = false;
		this.panelControl26.Name = "panelControl26";
		this.panelControl26.Size = new System.Drawing.Size(756, 24);
		this.panelControl26.TabIndex = 199;
		this.panelControl26.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
		// 
		// label174
		// 
		this.label174.BackColor = System.Drawing.Color.Transparent;
		this.label174.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label174.ForeColor = System.Drawing.Color.White;
		this.label174.Location = new System.Drawing.Point(1, 3);
		this.label174.Name = "label174";
		this.label174.Size = new System.Drawing.Size(447, 20);
		this.label174.TabIndex = 93;
		this.label174.Text = "Relinquishing a claim to single person child carer credit";

		this.pnl_PrimaryClaimant.Controls.Add(this.opt_nonresidentchildclaim);
		this.pnl_PrimaryClaimant.Controls.Add(this.opt_waslivingwithanother);
		this.pnl_PrimaryClaimant.Controls.Add(this.opt_wasresidentwithclaimant);
		this.pnl_PrimaryClaimant.Controls.Add(this.label105);
		this.pnl_PrimaryClaimant.Controls.Add(this.label108);
		this.pnl_PrimaryClaimant.Controls.Add(this.label151);
		this.pnl_PrimaryClaimant.Controls.Add(this.label160);
		this.pnl_PrimaryClaimant.Controls.Add(this.panelControl16);
		this.pnl_PrimaryClaimant.Location = new System.Drawing.Point(6, 7077);
		this.pnl_PrimaryClaimant.Name = "pnl_PrimaryClaimant";
		this.pnl_PrimaryClaimant.Size = new System.Drawing.Size(760, 198);
		this.pnl_PrimaryClaimant.TabIndex = 205;
		this.pnl_PrimaryClaimant.Visible = false;
		// 
		// opt_nonresidentchildclaim
		// 
		this.opt_nonresidentchildclaim.Location = new System.Drawing.Point(582, 151);
		this.opt_nonresidentchildclaim.Name = "opt_nonresidentchildclaim";
		this.opt_nonresidentchildclaim.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.opt_nonresidentchildclaim.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
		this.opt_nonresidentchildclaim.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.opt_wasresidentwithclaimant_Properties_MouseWheel);
		this.opt_nonresidentchildclaim.Size = new System.Drawing.Size(113, 30);
		this.opt_nonresidentchildclaim.TabIndex = 209;
		this.opt_nonresidentchildclaim.SelectedIndexChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_SelectedIndexChanged);
		// 
		// opt_waslivingwithanother
		// 
		this.opt_waslivingwithanother.Location = new System.Drawing.Point(582, 106);
		this.opt_waslivingwithanother.Name = "opt_waslivingwithanother";
		this.opt_waslivingwithanother.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.opt_waslivingwithanother.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
		this.opt_waslivingwithanother.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.opt_wasresidentwithclaimant_Properties_MouseWheel);
		this.opt_waslivingwithanother.Size = new System.Drawing.Size(113, 30);
		this.opt_waslivingwithanother.TabIndex = 208;
		this.opt_waslivingwithanother.SelectedIndexChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_SelectedIndexChanged);
		// 
		// opt_wasresidentwithclaimant
		// 
		this.opt_wasresidentwithclaimant.Location = new System.Drawing.Point(582, 37);
		this.opt_wasresidentwithclaimant.Name = "opt_wasresidentwithclaimant";
		this.opt_wasresidentwithclaimant.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.opt_wasresidentwithclaimant.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
		this.opt_wasresidentwithclaimant.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.opt_wasresidentwithclaimant_Properties_MouseWheel);
		this.opt_wasresidentwithclaimant.Size = new System.Drawing.Size(113, 30);
		this.opt_wasresidentwithclaimant.TabIndex = 207;
		this.opt_wasresidentwithclaimant.SelectedIndexChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_SelectedIndexChanged);
		this.opt_wasresidentwithclaimant.Leave += new System.EventHandler(this.opt_wasresidentwithclaimant_Leave);
		this.opt_wasresidentwithclaimant.MouseCaptureChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_MouseCaptureChanged);
		// 
		// label105
		// 
		this.label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label105.Location = new System.Drawing.Point(12, 151);
		this.label105.Name = "label105";
		this.label105.Size = new System.Drawing.Size(481, 41);
		this.label105.TabIndex = 206;
		this.label105.Text = "Is this claim made in respect of a non-resident child who is a child of a single p" +
		"erson who lives outside the State but works in the State (e.g. cross-border work" +
		"er)";
		// 
		// label108
		// 
		this.label108.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label108.Location = new System.Drawing.Point(11, 106);
		this.label108.Name = "label108";
		this.label108.Size = new System.Drawing.Size(503, 38);
		this.label108.TabIndex = 204;
		this.label108.Text = "In the year ended 31 December 2017 were you living with another person as a coupl" +
		"e whether married, in a civil partnership, or cohabiting.";
		// 
		// label151
		// 
		this.label151.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label151.Location = new System.Drawing.Point(10, 80);
		this.label151.Name = "label151";
		this.label151.Size = new System.Drawing.Size(535, 14);
		this.label151.TabIndex = 202;
		this.label151.Text = "(Note: in the case of a child born during the year the length of time will be red" +
		"uced on a pro-rata basis).";
		// 
		// label160
		// 
		this.label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label160.Location = new System.Drawing.Point(10, 35);
		this.label160.Name = "label160";
		this.label160.Size = new System.Drawing.Size(482, 31);
		this.label160.TabIndex = 200;
		this.label160.Text = "In the year ended 31 December 2017 did the child(ren) named above reside with you" +
		" for the whole or greater part of the year, i.e. in excess of six months.";
		// 
		// panelControl16
		// 
		this.panelControl16.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
		this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.Navy;
		this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		this.panelControl16.Appearance.Options.UseBackColor = true;
		this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelControl16.Controls.Add(this.label163);
		this.panelControl16.Location = new System.Drawing.Point(3, 2);
		this.panelControl16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
		this.panelControl16.LookAndFeel.UseDefaultLookAndFeel = false;
		this.panelControl16.Name = "panelControl16";
		this.panelControl16.Size = new System.Drawing.Size(756, 24);
		this.panelControl16.TabIndex = 199;
		this.panelControl16.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
		// 
		// label163
		// 
		this.label163.BackColor = System.Drawing.Color.Transparent;
		this.label163.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label163.ForeColor = System.Drawing.Color.White;
		this.label163.Location = new System.Drawing.Point(1, 3);
		this.label163.Name = "label163";
		this.label163.Size = new System.Drawing.Size(447, 20);
		this.label163.TabIndex = 93;
		this.label163.Text = "Primary Claimant";

		this.pnl_SinglePersonChildDetails.Controls.Add(this.label54);
		this.pnl_SinglePersonChildDetails.Controls.Add(this.txt_placeofinstruction);
		this.pnl_SinglePersonChildDetails.Controls.Add(this.label91);
		this.pnl_SinglePersonChildDetails.Controls.Add(this.txt_childppsn);
		this.pnl_SinglePersonChildDetails.Controls.Add(this.dt_childdob);
		this.pnl_SinglePersonChildDetails.Controls.Add(this.label89);
		this.pnl_SinglePersonChildDetails.Controls.Add(this.txt_childsurname);
		this.pnl_SinglePersonChildDetails.Controls.Add(this.label88);
		this.pnl_SinglePersonChildDetails.Controls.Add(this.txt_childfirstname);
		this.pnl_SinglePersonChildDetails.Controls.Add(this.txt_natureofrelationship);
		this.pnl_SinglePersonChildDetails.Controls.Add(this.label165);
		this.pnl_SinglePersonChildDetails.Controls.Add(this.label170);
		this.pnl_SinglePersonChildDetails.Controls.Add(this.panelControl15);
		this.pnl_SinglePersonChildDetails.Location = new System.Drawing.Point(6, 6838);
		this.pnl_SinglePersonChildDetails.Name = "pnl_SinglePersonChildDetails";
		this.pnl_SinglePersonChildDetails.Size = new System.Drawing.Size(760, 235);
		this.pnl_SinglePersonChildDetails.TabIndex = 204;
		this.pnl_SinglePersonChildDetails.Visible = false;
		this.pnl_SinglePersonChildDetails.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_SinglePersonChildDetails_Paint);
		// 
		// label54
		// 
		this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label54.Location = new System.Drawing.Point(10, 68);
		this.label54.Name = "label54";
		this.label54.Size = new System.Drawing.Size(192, 17);
		this.label54.TabIndex = 211;
		this.label54.Text = "Child’s First Name";
		// 
		// txt_placeofinstruction
		// 
		this.txt_placeofinstruction.Location = new System.Drawing.Point(531, 166);
		this.txt_placeofinstruction.Name = "txt_placeofinstruction";
		this.txt_placeofinstruction.Properties.MaxLength = 170;
		this.txt_placeofinstruction.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
		this.txt_placeofinstruction.Size = new System.Drawing.Size(195, 55);
		this.txt_placeofinstruction.TabIndex = 210;
		this.txt_placeofinstruction.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
		// 
		// label91
		// 
		this.label91.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label91.Location = new System.Drawing.Point(10, 143);
		this.label91.Name = "label91";
		this.label91.Size = new System.Drawing.Size(192, 17);
		this.label91.TabIndex = 209;
		this.label91.Text = "Child’s PPS No.";
		// 
		// txt_childppsn
		// 
		this.txt_childppsn.Location = new System.Drawing.Point(531, 141);
		this.txt_childppsn.Name = "txt_childppsn";
		this.txt_childppsn.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txt_childppsn.Properties.MaxLength = 9;
		this.txt_childppsn.Size = new System.Drawing.Size(116, 20);
		this.txt_childppsn.TabIndex = 208;
		this.txt_childppsn.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
		// 
		// dt_childdob
		// 
		this.dt_childdob.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
		this.dt_childdob.Location = new System.Drawing.Point(531, 116);
		this.dt_childdob.Name = "dt_childdob";
		this.dt_childdob.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
		this.dt_childdob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.dt_childdob.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
		this.dt_childdob.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
		this.dt_childdob.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.dt_childdob.Properties.EditFormat.FormatString = "dd/MM/yyyy";
		this.dt_childdob.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.dt_childdob.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
		this.dt_childdob.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
		this.dt_childdob.Properties.Mask.PlaceHolder = ' ';
		this.dt_childdob.Properties.Mask.ShowPlaceHolders = false;
		this.dt_childdob.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
		this.dt_childdob.Size = new System.Drawing.Size(116, 20);
		this.dt_childdob.TabIndex = 207;
		this.dt_childdob.EditValueChanged += new System.EventHandler(this.dt_childdob_EditValueChanged);
		this.dt_childdob.TextChanged += new System.EventHandler(this.dt_childdob_TextChanged);
		// 
		// label89
		// 
		this.label89.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label89.Location = new System.Drawing.Point(10, 115);
		this.label89.Name = "label89";
		this.label89.Size = new System.Drawing.Size(192, 17);
		this.label89.TabIndex = 206;
		this.label89.Text = "Child’s Date of Birth";
		// 
		// txt_childsurname
		// 
		this.txt_childsurname.Location = new System.Drawing.Point(531, 91);
		this.txt_childsurname.Name = "txt_childsurname";
		this.txt_childsurname.Properties.MaxLength = 20;
		this.txt_childsurname.Size = new System.Drawing.Size(193, 20);
		this.txt_childsurname.TabIndex = 205;
		this.txt_childsurname.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
		// 
		// label88
		// 
		this.label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label88.Location = new System.Drawing.Point(10, 93);
		this.label88.Name = "label88";
		this.label88.Size = new System.Drawing.Size(192, 17);
		this.label88.TabIndex = 204;
		this.label88.Text = "Child’s Surname";
		// 
		// txt_childfirstname
		// 
		this.txt_childfirstname.Location = new System.Drawing.Point(531, 66);
		this.txt_childfirstname.Name = "txt_childfirstname";
		this.txt_childfirstname.Properties.MaxLength = 20;
		this.txt_childfirstname.Size = new System.Drawing.Size(193, 20);
		this.txt_childfirstname.TabIndex = 203;
		this.txt_childfirstname.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
		// 
		// txt_natureofrelationship
		// 
		this.txt_natureofrelationship.Location = new System.Drawing.Point(531, 38);
		this.txt_natureofrelationship.Name = "txt_natureofrelationship";
		this.txt_natureofrelationship.Properties.MaxLength = 20;
		this.txt_natureofrelationship.Size = new System.Drawing.Size(193, 20);
		this.txt_natureofrelationship.TabIndex = 201;
		this.txt_natureofrelationship.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
		this.txt_natureofrelationship.Leave += new System.EventHandler(this.txt_natureofrelationship_Leave);
		// 
		// label165
		// 
		this.label165.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label165.Location = new System.Drawing.Point(10, 166);
		this.label165.Name = "label165";
		this.label165.Size = new System.Drawing.Size(326, 40);
		this.label165.TabIndex = 200;
		this.label165.Text = "If the child is over 18 state name of place of full time instruction, or if the ch" +
		"ild is incapacitated state nature of incapacity.";
		// 
		// label170
		// 
		this.label170.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label170.Location = new System.Drawing.Point(10, 35);
		this.label170.Name = "label170";
		this.label170.Size = new System.Drawing.Size(482, 26);
		this.label170.TabIndex = 200;
		this.label170.Text = "State the nature of your relationship to the child(ren),i.e. Father, Mother, Gran" +
		"d-Parent, Legal Guardian, etc.";
		// 
		// panelControl15
		// 
		this.panelControl15.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
		this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.Navy;
		this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		this.panelControl15.Appearance.Options.UseBackColor = true;
		this.panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelControl15.Controls.Add(this.label171);
		this.panelControl15.Location = new System.Drawing.Point(3, 2);
		this.panelControl15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
		this.panelControl15.LookAndFeel.UseDefaultLookAndFeel = false;
		this.panelControl15.Name = "panelControl15";
		this.panelControl15.Size = new System.Drawing.Size(757, 24);
		this.panelControl15.TabIndex = 199;
		this.panelControl15.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
		// 
		// label171
		// 
		this.label171.BackColor = System.Drawing.Color.Transparent;
		this.label171.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label171.ForeColor = System.Drawing.Color.White;
		this.label171.Location = new System.Drawing.Point(1, 3);
		this.label171.Name = "label171";
		this.label171.Size = new System.Drawing.Size(447, 20);
		this.label171.TabIndex = 93;
		this.label171.Text = "Child Details";

		this.pnl_OneParenFamilyTaxCredit.Controls.Add(this.label116);
		this.pnl_OneParenFamilyTaxCredit.Controls.Add(this.panel67);
		this.pnl_OneParenFamilyTaxCredit.Controls.Add(this.panel68);
		this.pnl_OneParenFamilyTaxCredit.Controls.Add(this.panelControl13);
		this.pnl_OneParenFamilyTaxCredit.Location = new System.Drawing.Point(6, 2062);
		this.pnl_OneParenFamilyTaxCredit.Name = "pnl_OneParenFamilyTaxCredit";
		this.pnl_OneParenFamilyTaxCredit.Size = new System.Drawing.Size(760, 81);
		this.pnl_OneParenFamilyTaxCredit.TabIndex = 203;
		this.pnl_OneParenFamilyTaxCredit.Visible = false;
		// 
		// label116
		// 
		this.label116.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label116.Location = new System.Drawing.Point(10, 37);
		this.label116.Name = "label116";
		this.label116.Size = new System.Drawing.Size(207, 29);
		this.label116.TabIndex = 209;
		this.label116.Text = "Tick the box to claim One-Parent Family Tax Credit";
		// 
		// panel67
		// 
		this.panel67.Controls.Add(this.chk_claimfamilytaxcredit_cy);
		this.panel67.Controls.Add(this.label92);
		this.panel67.Location = new System.Drawing.Point(612, 31);
		this.panel67.Name = "panel67";
		this.panel67.Size = new System.Drawing.Size(118, 42);
		this.panel67.TabIndex = 208;
		// 
		// chk_claimfamilytaxcredit_cy
		// 
		this.chk_claimfamilytaxcredit_cy.Location = new System.Drawing.Point(16, 17);
		this.chk_claimfamilytaxcredit_cy.Name = "chk_claimfamilytaxcredit_cy";
		this.chk_claimfamilytaxcredit_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
		this.chk_claimfamilytaxcredit_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
		this.chk_claimfamilytaxcredit_cy.Properties.Caption = "checkEdit8";
		this.chk_claimfamilytaxcredit_cy.Size = new System.Drawing.Size(18, 19);
		this.chk_claimfamilytaxcredit_cy.TabIndex = 208;
		this.chk_claimfamilytaxcredit_cy.TabStop = false;
		this.chk_claimfamilytaxcredit_cy.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
		// 
		// label92
		// 
		this.label92.AutoSize = true;
		this.label92.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label92.Location = new System.Drawing.Point(0, 1);
		this.label92.Name = "label92";
		this.label92.Size = new System.Drawing.Size(79, 13);
		this.label92.TabIndex = 206;
		this.label92.Text = "Current Year";
		// 
		// panel68
		// 
		this.panel68.Controls.Add(this.chk_claimfamilytaxcredit_ly);
		this.panel68.Controls.Add(this.label93);
		this.panel68.Location = new System.Drawing.Point(479, 32);
		this.panel68.Name = "panel68";
		this.panel68.Size = new System.Drawing.Size(117, 42);
		this.panel68.TabIndex = 207;
		// 
		// chk_claimfamilytaxcredit_ly
		// 
		this.chk_claimfamilytaxcredit_ly.Location = new System.Drawing.Point(12, 17);
		this.chk_claimfamilytaxcredit_ly.Name = "chk_claimfamilytaxcredit_ly";
		this.chk_claimfamilytaxcredit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
		this.chk_claimfamilytaxcredit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
		this.chk_claimfamilytaxcredit_ly.Properties.Caption = "checkEdit8";
		this.chk_claimfamilytaxcredit_ly.Properties.ReadOnly = true;
		this.chk_claimfamilytaxcredit_ly.Size = new System.Drawing.Size(18, 19);
		this.chk_claimfamilytaxcredit_ly.TabIndex = 208;
		this.chk_claimfamilytaxcredit_ly.TabStop = false;
		// 
		// label93
		// 
		this.label93.AutoSize = true;
		this.label93.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label93.Location = new System.Drawing.Point(0, 1);
		this.label93.Name = "label93";
		this.label93.Size = new System.Drawing.Size(60, 13);
		this.label93.TabIndex = 205;
		this.label93.Text = "Last Year";
		// 
		// panelControl13
		// 
		this.panelControl13.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
		this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.Navy;
		this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		this.panelControl13.Appearance.Options.UseBackColor = true;
		this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelControl13.Controls.Add(this.label109);
		this.panelControl13.Location = new System.Drawing.Point(3, 1);
		this.panelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
		this.panelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
		this.panelControl13.Name = "panelControl13";
		this.panelControl13.Size = new System.Drawing.Size(758, 24);
		this.panelControl13.TabIndex = 199;
		this.panelControl13.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
		// 
		// label109
		// 
		this.label109.BackColor = System.Drawing.Color.Transparent;
		this.label109.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.label109.ForeColor = System.Drawing.Color.White;
		this.label109.Location = new System.Drawing.Point(3, 2);
		this.label109.Name = "label109";
		this.label109.Size = new System.Drawing.Size(365, 20);
		this.label109.TabIndex = 93;
		this.label109.Text = "One Parent Family Tax Credit";

		this.pnl_Link.Controls.Add(this.pic92);
		this.pnl_Link.Controls.Add(this.lbl_MortgageInterestTaxCredit);
		this.pnl_Link.Controls.Add(this.pic91);
		this.pnl_Link.Controls.Add(this.lbl_RentTaxCreditDetails);
		this.pnl_Link.Controls.Add(this.pic30);
		this.pnl_Link.Controls.Add(this.pic370);
		this.pnl_Link.Controls.Add(this.pic37);
		this.pnl_Link.Controls.Add(this.linkLabel32);
		this.pnl_Link.Controls.Add(this.linkLabel10);
		this.pnl_Link.Controls.Add(this.pic36);
		this.pnl_Link.Controls.Add(this.pic188);
		this.pnl_Link.Controls.Add(this.pic18);
		this.pnl_Link.Controls.Add(this.linkLabelSCI);
		this.pnl_Link.Controls.Add(this.pic177);
		this.pnl_Link.Controls.Add(this.pic17);
		this.pnl_Link.Controls.Add(this.linkLabelSureAllow);
		this.pnl_Link.Controls.Add(this.pic55);
		this.pnl_Link.Controls.Add(this.linkLabel30);
		this.pnl_Link.Controls.Add(this.pic35);
		this.pnl_Link.Controls.Add(this.linkLabel17);
		this.pnl_Link.Controls.Add(this.pic31);
		this.pnl_Link.Controls.Add(this.linkLabel31);
		this.pnl_Link.Controls.Add(this.pic990);
		this.pnl_Link.Controls.Add(this.pic99);
		this.pnl_Link.Controls.Add(this.linklabelHomeRenv);
		this.pnl_Link.Controls.Add(this.pic301);
		this.pnl_Link.Controls.Add(this.pic280);
		this.pnl_Link.Controls.Add(this.pic29);
		this.pnl_Link.Controls.Add(this.pic28);
		this.pnl_Link.Controls.Add(this.pic270);
		this.pnl_Link.Controls.Add(this.pic27);
		this.pnl_Link.Controls.Add(this.pic26);
		this.pnl_Link.Controls.Add(this.pic250);
		this.pnl_Link.Controls.Add(this.pic25);
		this.pnl_Link.Controls.Add(this.pic240);
		this.pnl_Link.Controls.Add(this.pic24);
		this.pnl_Link.Controls.Add(this.pic230);
		this.pnl_Link.Controls.Add(this.pic23);
		this.pnl_Link.Controls.Add(this.pic210);
		this.pnl_Link.Controls.Add(this.pic21);
		this.pnl_Link.Controls.Add(this.pic220);
		this.pnl_Link.Controls.Add(this.pic20);
		this.pnl_Link.Controls.Add(this.pic199);
		this.pnl_Link.Controls.Add(this.pic19);
		this.pnl_Link.Controls.Add(this.pic166);
		this.pnl_Link.Controls.Add(this.pic16);
		this.pnl_Link.Controls.Add(this.pic144);
		this.pnl_Link.Controls.Add(this.picSingle);
		this.pnl_Link.Controls.Add(this.pic14);
		this.pnl_Link.Controls.Add(this.pic133);
		this.pnl_Link.Controls.Add(this.pic13);
		this.pnl_Link.Controls.Add(this.pic122);
		this.pnl_Link.Controls.Add(this.pic12);
		this.pnl_Link.Controls.Add(this.pic10);
		this.pnl_Link.Controls.Add(this.pic9);
		this.pnl_Link.Controls.Add(this.pic88);
		this.pnl_Link.Controls.Add(this.pic8);
		this.pnl_Link.Controls.Add(this.pic77);
		this.pnl_Link.Controls.Add(this.pic7);
		this.pnl_Link.Controls.Add(this.pic66);
		this.pnl_Link.Controls.Add(this.pic6);
		this.pnl_Link.Controls.Add(this.pic5);
		this.pnl_Link.Controls.Add(this.pic4);
		this.pnl_Link.Controls.Add(this.pic40);
		this.pnl_Link.Controls.Add(this.pic1);
		this.pnl_Link.Controls.Add(this.pic2);
		this.pnl_Link.Controls.Add(this.pic3);
		this.pnl_Link.Controls.Add(this.linkLabel25);
		this.pnl_Link.Controls.Add(this.linkLabel24);
		this.pnl_Link.Controls.Add(this.linkLabel4);
		this.pnl_Link.Controls.Add(this.linkLabelEii);
		this.pnl_Link.Controls.Add(this.linkLabel6);
		this.pnl_Link.Controls.Add(this.linkLabel7);
		this.pnl_Link.Controls.Add(this.linkLabel11);
		this.pnl_Link.Controls.Add(this.linkLabel5);
		this.pnl_Link.Controls.Add(this.linkLabel23);
		this.pnl_Link.Controls.Add(this.linkLabel18);
		this.pnl_Link.Controls.Add(this.linkLabel3);
		this.pnl_Link.Controls.Add(this.linkLabel8);
		this.pnl_Link.Controls.Add(this.linkLabel29);
		this.pnl_Link.Controls.Add(this.linkLabel1);
		this.pnl_Link.Controls.Add(this.linkLabel12);
		this.pnl_Link.Controls.Add(this.linkLabel21);
		this.pnl_Link.Controls.Add(this.linkLabel27);
		this.pnl_Link.Controls.Add(this.linkLabel28);
		this.pnl_Link.Controls.Add(this.linkLabel26);
		this.pnl_Link.Controls.Add(this.linkLabel20);
		this.pnl_Link.Controls.Add(this.linkLabel2);
		this.pnl_Link.Controls.Add(this.linkLabel9);
		this.pnl_Link.Controls.Add(this.linkLabel14);
		this.pnl_Link.Controls.Add(this.linkLabel13);
		this.pnl_Link.Controls.Add(this.linkLabel19);
		this.pnl_Link.Controls.Add(this.linkLabel22);
		this.pnl_Link.Controls.Add(this.linkLabel15);
		this.pnl_Link.Location = new System.Drawing.Point(9, 5);
		this.pnl_Link.Name = "pnl_Link";
		this.pnl_Link.Size = new System.Drawing.Size(657, 383);
		this.pnl_Link.TabIndex = 202;
		// 
		// pic92
		// 
		this.pic92.EditValue = ((object) (resources.GetObject("pic92.EditValue")));
		this.pic92.Location = new System.Drawing.Point(610, 306);
		this.pic92.Name = "pic92";
		this.pic92.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.pic92.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
		this.pic92.Size = new System.Drawing.Size(16, 16);
		this.pic92.TabIndex = 226;
		this.pic92.Visible = false;
		// 
		// lbl_MortgageInterestTaxCredit
		// 
		this.lbl_MortgageInterestTaxCredit.AutoSize = true;
		this.lbl_MortgageInterestTaxCredit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.lbl_MortgageInterestTaxCredit.LinkColor = System.Drawing.Color.Blue;
		this.lbl_MortgageInterestTaxCredit.Location = new System.Drawing.Point(306, 306);
		this.lbl_MortgageInterestTaxCredit.Name = "lbl_MortgageInterestTaxCredit";
		this.lbl_MortgageInterestTaxCredit.Size = new System.Drawing.Size(172, 16);
		this.lbl_MortgageInterestTaxCredit.TabIndex = 225;
		this.lbl_MortgageInterestTaxCredit.TabStop = true;
		this.lbl_MortgageInterestTaxCredit.Tag = "11";
		this.lbl_MortgageInterestTaxCredit.Text = "Mortgage Interest Tax Credit";
		this.lbl_MortgageInterestTaxCredit.Click += new System.EventHandler(this.lbl_MortgageInterestTaxCredit_Click);
		// 
		// pic91
		// 
		this.pic91.EditValue = ((object) (resources.GetObject("pic91.EditValue")));
		this.pic91.Location = new System.Drawing.Point(233, 376);
		this.pic91.Name = "pic91";
		this.pic91.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.pic91.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
		this.pic91.Size = new System.Drawing.Size(16, 16);
		this.pic91.TabIndex = 224;
		this.pic91.Visible = false;
		// 
		// lbl_RentTaxCreditDetails
		// 
		this.lbl_RentTaxCreditDetails.AutoSize = true;
		this.lbl_RentTaxCreditDetails.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.lbl_RentTaxCreditDetails.LinkColor = System.Drawing.Color.Blue;
		this.lbl_RentTaxCreditDetails.Location = new System.Drawing.Point(9, 375);
		this.lbl_RentTaxCreditDetails.Name = "lbl_RentTaxCreditDetails";
		this.lbl_RentTaxCreditDetails.Size = new System.Drawing.Size(138, 16);
		this.lbl_RentTaxCreditDetails.TabIndex = 223;
		this.lbl_RentTaxCreditDetails.TabStop = true;
		this.lbl_RentTaxCreditDetails.Tag = "10";
		this.lbl_RentTaxCreditDetails.Text = "Rent Tax Credit Details";
		this.lbl_RentTaxCreditDetails.Click += new System.EventHandler(this.lbl_RentTaxCreditDetails_Click);
		// 
		// pic30
		// 
		this.pic30.EditValue = ((object) (resources.GetObject("pic30.EditValue")));
		this.pic30.Location = new System.Drawing.Point(611, 193);
		this.pic30.Name = "pic30";
		this.pic30.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.pic30.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
		this.pic30.Size = new System.Drawing.Size(16, 16);
		this.pic30.TabIndex = 222;
		this.pic30.Visible = false;
		// 
		// pic370
		// 
		this.pic370.EditValue = ((object) (resources.GetObject("pic370.EditValue")));
		this.pic370.Location = new System.Drawing.Point(633, 283);
		this.pic370.Name = "pic370";
		this.pic370.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.pic370.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
		this.pic370.Size = new System.Drawing.Size(16, 16);
		this.pic370.TabIndex = 221;
		this.pic370.Visible = false;
		// 
		// pic37
		// 
		this.pic37.EditValue = ((object) (resources.GetObject("pic37.EditValue")));
		this.pic37.Location = new System.Drawing.Point(611, 283);
		this.pic37.Name = "pic37";
		this.pic37.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.pic37.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
		this.pic37.Size = new System.Drawing.Size(16, 16);
		this.pic37.TabIndex = 220;
		this.pic37.Visible = false;
		// 
		// linkLabel32
		// 
		this.linkLabel32.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.linkLabel32.LinkColor = System.Drawing.Color.Blue;
		this.linkLabel32.Location = new System.Drawing.Point(306, 281);
		this.linkLabel32.Name = "linkLabel32";
		this.linkLabel32.Size = new System.Drawing.Size(237, 21);
		this.linkLabel32.TabIndex = 219;
		this.linkLabel32.TabStop = true;
		this.linkLabel32.Tag = "5";
		this.linkLabel32.Text = "Sea Going Naval Personnel credit ";
		this.linkLabel32.Click += new System.EventHandler(this.linkLabel12_Click);
		// 
		// linkLabel10
		// 
		this.linkLabel10.AutoSize = true;
		this.linkLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.linkLabel10.LinkColor = System.Drawing.Color.Blue;
		this.linkLabel10.Location = new System.Drawing.Point(9, 353);
		this.linkLabel10.Name = "linkLabel10";
		this.linkLabel10.Size = new System.Drawing.Size(160, 16);
		this.linkLabel10.TabIndex = 217;
		this.linkLabel10.TabStop = true;
		this.linkLabel10.Tag = "2";
		this.linkLabel10.Text = "Stay and Spend Tax Credit";
		this.linkLabel10.Click += new System.EventHandler(this.linkLabel7_Click);
		// 
		// pic36
		// 
		this.pic36.EditValue = ((object) (resources.GetObject("pic36.EditValue")));
		this.pic36.Location = new System.Drawing.Point(233, 353);
		this.pic36.Name = "pic36";
		this.pic36.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.pic36.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
		this.pic36.Size = new System.Drawing.Size(16, 16);
		this.pic36.TabIndex = 218;
		this.pic36.Visible = false;
		// 
		// pic188
		// 
		this.pic188.EditValue = ((object) (resources.GetObject("pic188.EditValue")));
		this.pic188.Location = new System.Drawing.Point(633, 260);
		this.pic188.Name = "pic188";
		this.pic188.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.pic188.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
		this.pic188.Size = new System.Drawing.Size(16, 16);
		this.pic188.TabIndex = 216;
		this.pic188.Visible = false;
		// 
		// pic18
		// 
		this.pic18.EditValue = ((object) (resources.GetObject("pic18.EditValue")));
		this.pic18.Location = new System.Drawing.Point(611, 260);
		this.pic18.Name = "pic18";
		this.pic18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.pic18.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
		this.pic18.Size = new System.Drawing.Size(16, 16);
		this.pic18.TabIndex = 215;
		this.pic18.Visible = false;
		// 
		// linkLabelSCI
		// 
		this.linkLabelSCI.AutoSize = true;
		this.linkLabelSCI.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.linkLabelSCI.LinkColor = System.Drawing.Color.Blue;
		this.linkLabelSCI.Location = new System.Drawing.Point(306, 260);
		this.linkLabelSCI.Name = "linkLabelSCI";
		this.linkLabelSCI.Size = new System.Drawing.Size(186, 16);
		this.linkLabelSCI.TabIndex = 214;
		this.linkLabelSCI.TabStop = true;
		this.linkLabelSCI.Tag = "9";
		this.linkLabelSCI.Text = "Start-up Capital Incentive (SCI)";
		this.linkLabelSCI.Click += new System.EventHandler(this.linkLabelSureAllow_Click);
		// 
		// pic177
		// 
		this.pic177.EditValue = ((object) (resources.GetObject("pic177.EditValue")));
		this.pic177.Location = new System.Drawing.Point(633, 214);
		this.pic177.Name = "pic177";
		this.pic177.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.pic177.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
		this.pic177.Size = new System.Drawing.Size(16, 16);
		this.pic177.TabIndex = 213;
		this.pic177.Visible = false;
		// 
		// pic17
		// 
		this.pic17.EditValue = ((object) (resources.GetObject("pic17.EditValue")));
		this.pic17.Location = new System.Drawing.Point(611, 214);
		this.pic17.Name = "pic17";
		this.pic17.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.pic17.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
		this.pic17.Size = new System.Drawing.Size(16, 16);
		this.pic17.TabIndex = 212;
		this.pic17.Visible = false;
		// 
		// linkLabelSureAllow
		// 
		this.linkLabelSureAllow.AutoSize = true;
		this.linkLabelSureAllow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
		this.linkLabelSureAllow.LinkColor = System.Drawing.Color.Blue;
		this.linkLabelSureAllow.Location = new System.Drawing.Point(306, 214);
		this.linkLabelSureAllow.Name = "linkLabelSureAllow";
		this.linkLabelSureAllow.Size = new System.Drawing.Size(240, 16);
		this.linkLabelSureAllow.TabIndex = 211;
		this.linkLabelSureAllow.TabStop = true;
		this.linkLabelSureAllow.Tag = "9";
		this.linkLabelSureAllow.Text = "Start-up Relief for Entrepreneurs (SURE)";
		this.linkLabelSureAllow.Click += new System.EventHandler(this.linkLabelSureAllow_Click);
	}
}
