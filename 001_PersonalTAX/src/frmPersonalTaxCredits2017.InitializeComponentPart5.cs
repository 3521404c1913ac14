/*
 * Sets the layout, input limits and event wiring for the child-details panel, the one-parent
 * credit panel with its checkboxes for last year and the current year, and the link panel's hidden
 * icons.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2017 : frm_Master
    {
        /// <summary>
        /// Most child text boxes share one TextChanged handler, and each icon loads its image from
        /// the form's resources before being hidden.
        /// </summary>
        private void InitializeComponentPart5()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalTaxCredits2017));
            pnl_SinglePersonChildDetails.TabIndex = 204;
            pnl_SinglePersonChildDetails.Visible = false;
            pnl_SinglePersonChildDetails.Paint += new System.Windows.Forms.PaintEventHandler(pnl_SinglePersonChildDetails_Paint);
            // 
            // txt_placeofinstruction
            // 
            txt_placeofinstruction.Location = new System.Drawing.Point(531, 166);
            txt_placeofinstruction.Name = "txt_placeofinstruction";
            txt_placeofinstruction.Properties.MaxLength = 170;
            txt_placeofinstruction.Properties.Enter += new System.EventHandler(medit_nursinghome1_cy_Properties_Enter);
            txt_placeofinstruction.Size = new System.Drawing.Size(195, 55);
            txt_placeofinstruction.TabIndex = 210;
            txt_placeofinstruction.TextChanged += new System.EventHandler(txt_natureofrelationship_TextChanged);
            // 
            // label91
            // 
            label91.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label91.Location = new System.Drawing.Point(10, 143);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(192, 17);
            label91.TabIndex = 209;
            label91.Text = "Child’s PPS No.";
            // 
            // txt_childppsn
            // 
            txt_childppsn.Location = new System.Drawing.Point(531, 141);
            txt_childppsn.Name = "txt_childppsn";
            txt_childppsn.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_childppsn.Properties.MaxLength = 9;
            txt_childppsn.Size = new System.Drawing.Size(116, 20);
            txt_childppsn.TabIndex = 208;
            txt_childppsn.TextChanged += new System.EventHandler(txt_natureofrelationship_TextChanged);
            // 
            // dt_childdob
            // 
            dt_childdob.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            dt_childdob.Location = new System.Drawing.Point(531, 116);
            dt_childdob.Name = "dt_childdob";
            dt_childdob.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dt_childdob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dt_childdob.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_childdob.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_childdob.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_childdob.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_childdob.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_childdob.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            dt_childdob.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            dt_childdob.Properties.Mask.PlaceHolder = ' ';
            dt_childdob.Properties.Mask.ShowPlaceHolders = false;
            dt_childdob.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            dt_childdob.Size = new System.Drawing.Size(116, 20);
            dt_childdob.TabIndex = 207;
            dt_childdob.EditValueChanged += new System.EventHandler(dt_childdob_EditValueChanged);
            dt_childdob.TextChanged += new System.EventHandler(dt_childdob_TextChanged);
            // 
            // label89
            // 
            label89.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label89.Location = new System.Drawing.Point(10, 115);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(192, 17);
            label89.TabIndex = 206;
            label89.Text = "Child’s Date of Birth";
            // 
            // txt_childsurname
            // 
            txt_childsurname.Location = new System.Drawing.Point(531, 91);
            txt_childsurname.Name = "txt_childsurname";
            txt_childsurname.Properties.MaxLength = 20;
            txt_childsurname.Size = new System.Drawing.Size(193, 20);
            txt_childsurname.TabIndex = 205;
            txt_childsurname.TextChanged += new System.EventHandler(txt_natureofrelationship_TextChanged);
            // 
            // label88
            // 
            label88.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label88.Location = new System.Drawing.Point(10, 93);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(192, 17);
            label88.TabIndex = 204;
            label88.Text = "Child’s Surname";
            // 
            // txt_childfirstname
            // 
            txt_childfirstname.Location = new System.Drawing.Point(531, 66);
            txt_childfirstname.Name = "txt_childfirstname";
            txt_childfirstname.Properties.MaxLength = 20;
            txt_childfirstname.Size = new System.Drawing.Size(193, 20);
            txt_childfirstname.TabIndex = 203;
            txt_childfirstname.TextChanged += new System.EventHandler(txt_natureofrelationship_TextChanged);
            // 
            // label53
            // 
            label53.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label53.Location = new System.Drawing.Point(10, 67);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(192, 17);
            label53.TabIndex = 202;
            label53.Text = "Child’s First Name";
            // 
            // txt_natureofrelationship
            // 
            txt_natureofrelationship.Location = new System.Drawing.Point(531, 38);
            txt_natureofrelationship.Name = "txt_natureofrelationship";
            txt_natureofrelationship.Properties.MaxLength = 20;
            txt_natureofrelationship.Size = new System.Drawing.Size(193, 20);
            txt_natureofrelationship.TabIndex = 201;
            txt_natureofrelationship.TextChanged += new System.EventHandler(txt_natureofrelationship_TextChanged);
            txt_natureofrelationship.Leave += new System.EventHandler(txt_natureofrelationship_Leave);
            // 
            // label165
            // 
            label165.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label165.Location = new System.Drawing.Point(10, 166);
            label165.Name = "label165";
            label165.Size = new System.Drawing.Size(326, 40);
            label165.TabIndex = 200;
            label165.Text = "If the child is over 18 state name of place of full time instruction, or if the ch" +
    "ild is incapacitated state nature of incapacity.";
            // 
            // label170
            // 
            label170.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label170.Location = new System.Drawing.Point(10, 35);
            label170.Name = "label170";
            label170.Size = new System.Drawing.Size(482, 26);
            label170.TabIndex = 200;
            label170.Text = "State the nature of your relationship to the child(ren),i.e. Father, Mother, Gran" +
    "d-Parent, Legal Guardian, etc.";
            // 
            // panelControl15
            // 
            panelControl15.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl15.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl15.Appearance.Options.UseBackColor = true;
            panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl15.Controls.Add(label171);
            panelControl15.Location = new System.Drawing.Point(3, 2);
            panelControl15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl15.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl15.Name = "panelControl15";
            panelControl15.Size = new System.Drawing.Size(791, 24);
            panelControl15.TabIndex = 199;
            panelControl15.VisibleChanged += new System.EventHandler(panelControl2_VisibleChanged);
            // 
            // label171
            // 
            label171.BackColor = System.Drawing.Color.Transparent;
            label171.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label171.ForeColor = System.Drawing.Color.White;
            label171.Location = new System.Drawing.Point(1, 3);
            label171.Name = "label171";
            label171.Size = new System.Drawing.Size(447, 20);
            label171.TabIndex = 93;
            label171.Text = "Child Details";
            // 
            // pnl_OneParenFamilyTaxCredit
            // 
            pnl_OneParenFamilyTaxCredit.Controls.Add(label116);
            pnl_OneParenFamilyTaxCredit.Controls.Add(panel67);
            pnl_OneParenFamilyTaxCredit.Controls.Add(panel68);
            pnl_OneParenFamilyTaxCredit.Controls.Add(panelControl13);
            pnl_OneParenFamilyTaxCredit.Location = new System.Drawing.Point(6, 1213);
            pnl_OneParenFamilyTaxCredit.Name = "pnl_OneParenFamilyTaxCredit";
            pnl_OneParenFamilyTaxCredit.Size = new System.Drawing.Size(760, 81);
            pnl_OneParenFamilyTaxCredit.TabIndex = 203;
            pnl_OneParenFamilyTaxCredit.Visible = false;
            // 
            // label116
            // 
            label116.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label116.Location = new System.Drawing.Point(10, 37);
            label116.Name = "label116";
            label116.Size = new System.Drawing.Size(207, 29);
            label116.TabIndex = 209;
            label116.Text = "Tick the box to claim One-Parent Family Tax Credit";
            // 
            // panel67
            // 
            panel67.Controls.Add(chk_claimfamilytaxcredit_cy);
            panel67.Controls.Add(label92);
            panel67.Location = new System.Drawing.Point(612, 31);
            panel67.Name = "panel67";
            panel67.Size = new System.Drawing.Size(118, 42);
            panel67.TabIndex = 208;
            // 
            // chk_claimfamilytaxcredit_cy
            // 
            chk_claimfamilytaxcredit_cy.Location = new System.Drawing.Point(16, 17);
            chk_claimfamilytaxcredit_cy.Name = "chk_claimfamilytaxcredit_cy";
            chk_claimfamilytaxcredit_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            chk_claimfamilytaxcredit_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            chk_claimfamilytaxcredit_cy.Properties.Caption = "checkEdit8";
            chk_claimfamilytaxcredit_cy.Size = new System.Drawing.Size(18, 19);
            chk_claimfamilytaxcredit_cy.TabIndex = 208;
            chk_claimfamilytaxcredit_cy.TabStop = false;
            chk_claimfamilytaxcredit_cy.CheckedChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label92.Location = new System.Drawing.Point(0, 1);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(79, 13);
            label92.TabIndex = 206;
            label92.Text = "Current Year";
            // 
            // panel68
            // 
            panel68.Controls.Add(chk_claimfamilytaxcredit_ly);
            panel68.Controls.Add(label93);
            panel68.Location = new System.Drawing.Point(479, 32);
            panel68.Name = "panel68";
            panel68.Size = new System.Drawing.Size(117, 42);
            panel68.TabIndex = 207;
            // 
            // chk_claimfamilytaxcredit_ly
            // 
            chk_claimfamilytaxcredit_ly.Location = new System.Drawing.Point(12, 17);
            chk_claimfamilytaxcredit_ly.Name = "chk_claimfamilytaxcredit_ly";
            chk_claimfamilytaxcredit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            chk_claimfamilytaxcredit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            chk_claimfamilytaxcredit_ly.Properties.Caption = "checkEdit8";
            chk_claimfamilytaxcredit_ly.Properties.ReadOnly = true;
            chk_claimfamilytaxcredit_ly.Size = new System.Drawing.Size(18, 19);
            chk_claimfamilytaxcredit_ly.TabIndex = 208;
            chk_claimfamilytaxcredit_ly.TabStop = false;
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label93.Location = new System.Drawing.Point(0, 1);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(60, 13);
            label93.TabIndex = 205;
            label93.Text = "Last Year";
            // 
            // panelControl13
            // 
            panelControl13.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl13.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl13.Appearance.Options.UseBackColor = true;
            panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl13.Controls.Add(label109);
            panelControl13.Location = new System.Drawing.Point(3, 1);
            panelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl13.Name = "panelControl13";
            panelControl13.Size = new System.Drawing.Size(790, 24);
            panelControl13.TabIndex = 199;
            panelControl13.VisibleChanged += new System.EventHandler(panelControl2_VisibleChanged);
            // 
            // label109
            // 
            label109.BackColor = System.Drawing.Color.Transparent;
            label109.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label109.ForeColor = System.Drawing.Color.White;
            label109.Location = new System.Drawing.Point(3, 2);
            label109.Name = "label109";
            label109.Size = new System.Drawing.Size(365, 20);
            label109.TabIndex = 93;
            label109.Text = "One Parent Family Tax Credit";
            // 
            // pnl_Link
            // 
            pnl_Link.Controls.Add(pic35);
            pnl_Link.Controls.Add(linkLabel17);
            pnl_Link.Controls.Add(pic31);
            pnl_Link.Controls.Add(linkLabel31);
            pnl_Link.Controls.Add(pic990);
            pnl_Link.Controls.Add(pic99);
            pnl_Link.Controls.Add(linklabelHomeRenv);
            pnl_Link.Controls.Add(pic301);
            pnl_Link.Controls.Add(pic280);
            pnl_Link.Controls.Add(pic29);
            pnl_Link.Controls.Add(pic30);
            pnl_Link.Controls.Add(pic28);
            pnl_Link.Controls.Add(pic270);
            pnl_Link.Controls.Add(pic27);
            pnl_Link.Controls.Add(pic260);
            pnl_Link.Controls.Add(pic26);
            pnl_Link.Controls.Add(pic250);
            pnl_Link.Controls.Add(pic25);
            pnl_Link.Controls.Add(pic240);
            pnl_Link.Controls.Add(pic24);
            pnl_Link.Controls.Add(pic230);
            pnl_Link.Controls.Add(pic23);
            pnl_Link.Controls.Add(pic210);
            pnl_Link.Controls.Add(pic21);
            pnl_Link.Controls.Add(pic220);
            pnl_Link.Controls.Add(pic20);
            pnl_Link.Controls.Add(pic199);
            pnl_Link.Controls.Add(pic19);
            pnl_Link.Controls.Add(pic166);
            pnl_Link.Controls.Add(pic16);
            pnl_Link.Controls.Add(pic144);
            pnl_Link.Controls.Add(picSingle);
            pnl_Link.Controls.Add(pic14);
            pnl_Link.Controls.Add(pic133);
            pnl_Link.Controls.Add(pic13);
            pnl_Link.Controls.Add(pic122);
            pnl_Link.Controls.Add(pic12);
            pnl_Link.Controls.Add(pic10);
            pnl_Link.Controls.Add(pic9);
            pnl_Link.Controls.Add(pic88);
            pnl_Link.Controls.Add(pic8);
            pnl_Link.Controls.Add(pic77);
            pnl_Link.Controls.Add(pic7);
            pnl_Link.Controls.Add(pic66);
            pnl_Link.Controls.Add(pic6);
            pnl_Link.Controls.Add(pic5);
            pnl_Link.Controls.Add(pic4);
            pnl_Link.Controls.Add(pic40);
            pnl_Link.Controls.Add(pic1);
            pnl_Link.Controls.Add(pic2);
            pnl_Link.Controls.Add(pic3);
            pnl_Link.Controls.Add(linkLabel25);
            pnl_Link.Controls.Add(linkLabel24);
            pnl_Link.Controls.Add(linkLabel4);
            pnl_Link.Controls.Add(linkLabel10);
            pnl_Link.Controls.Add(linkLabel6);
            pnl_Link.Controls.Add(linkLabel7);
            pnl_Link.Controls.Add(linkLabel11);
            pnl_Link.Controls.Add(linkLabel5);
            pnl_Link.Controls.Add(linkLabel23);
            pnl_Link.Controls.Add(linkLabel18);
            pnl_Link.Controls.Add(linkLabel3);
            pnl_Link.Controls.Add(linkLabel8);
            pnl_Link.Controls.Add(linkLabel29);
            pnl_Link.Controls.Add(linkLabel1);
            pnl_Link.Controls.Add(linkLabel12);
            pnl_Link.Controls.Add(linkLabel21);
            pnl_Link.Controls.Add(linkLabel27);
            pnl_Link.Controls.Add(linkLabel28);
            pnl_Link.Controls.Add(linkLabel26);
            pnl_Link.Controls.Add(linkLabel20);
            pnl_Link.Controls.Add(linkLabel2);
            pnl_Link.Controls.Add(linkLabel9);
            pnl_Link.Controls.Add(linkLabel14);
            pnl_Link.Controls.Add(linkLabel13);
            pnl_Link.Controls.Add(linkLabel19);
            pnl_Link.Controls.Add(linkLabel22);
            pnl_Link.Controls.Add(linkLabel15);
            pnl_Link.Location = new System.Drawing.Point(9, 5);
            pnl_Link.Name = "pnl_Link";
            pnl_Link.Size = new System.Drawing.Size(657, 343);
            pnl_Link.TabIndex = 202;
            // 
            // pic35
            // 
            pic35.EditValue = resources.GetObject("pic35.EditValue");
            pic35.Location = new System.Drawing.Point(233, 284);
            pic35.Name = "pic35";
            pic35.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic35.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic35.Size = new System.Drawing.Size(16, 16);
            pic35.TabIndex = 208;
            pic35.Visible = false;
            // 
            // linkLabel17
            // 
            linkLabel17.AutoSize = true;
            linkLabel17.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            linkLabel17.LinkColor = System.Drawing.Color.Blue;
            linkLabel17.Location = new System.Drawing.Point(9, 284);
            linkLabel17.Name = "linkLabel17";
            linkLabel17.Size = new System.Drawing.Size(106, 16);
            linkLabel17.TabIndex = 207;
            linkLabel17.TabStop = true;
            linkLabel17.Tag = "3";
            linkLabel17.Text = "Fisher Tax Credit";
            linkLabel17.Click += new System.EventHandler(linkLabel12_Click);
            // 
            // pic31
            // 
            pic31.EditValue = resources.GetObject("pic31.EditValue");
            pic31.Location = new System.Drawing.Point(612, 247);
            pic31.Name = "pic31";
            pic31.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic31.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic31.Size = new System.Drawing.Size(16, 16);
            pic31.TabIndex = 206;
            pic31.Visible = false;
            // 
            // linkLabel31
            // 
            linkLabel31.AutoSize = true;
            linkLabel31.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            linkLabel31.LinkColor = System.Drawing.Color.Blue;
            linkLabel31.Location = new System.Drawing.Point(306, 247);
            linkLabel31.Name = "linkLabel31";
            linkLabel31.Size = new System.Drawing.Size(132, 16);
            linkLabel31.TabIndex = 205;
            linkLabel31.TabStop = true;
            linkLabel31.Tag = "2";
            linkLabel31.Text = "Earned Income Credit";
            linkLabel31.Visible = false;
            linkLabel31.Click += new System.EventHandler(linkLabel5_Click);
            // 
            // pic990
            // 
            pic990.EditValue = resources.GetObject("pic990.EditValue");
            pic990.Location = new System.Drawing.Point(633, 224);
            pic990.Name = "pic990";
            pic990.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic990.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic990.Size = new System.Drawing.Size(16, 16);
            pic990.TabIndex = 204;
            pic990.Visible = false;
            // 
            // pic99
            // 
            pic99.EditValue = resources.GetObject("pic99.EditValue");
            pic99.Location = new System.Drawing.Point(611, 224);
            pic99.Name = "pic99";
            pic99.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic99.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic99.Size = new System.Drawing.Size(16, 16);
            pic99.TabIndex = 203;
            pic99.Visible = false;
            // 
            // linklabelHomeRenv
            // 
            linklabelHomeRenv.AutoSize = true;
            linklabelHomeRenv.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            linklabelHomeRenv.LinkColor = System.Drawing.Color.Blue;
            linklabelHomeRenv.Location = new System.Drawing.Point(306, 222);
            linklabelHomeRenv.Name = "linklabelHomeRenv";
            linklabelHomeRenv.Size = new System.Drawing.Size(197, 16);
            linklabelHomeRenv.TabIndex = 202;
            linklabelHomeRenv.TabStop = true;
            linklabelHomeRenv.Tag = "5";
            linklabelHomeRenv.Text = "Home Renovation Incentive (HRI)";
            linklabelHomeRenv.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linklabelHomeRenv_LinkClicked);
            // 
            // pic301
            // 
            pic301.EditValue = resources.GetObject("pic301.EditValue");
            pic301.Location = new System.Drawing.Point(633, 199);
            pic301.Name = "pic301";
            pic301.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic301.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic301.Size = new System.Drawing.Size(16, 16);
            pic301.TabIndex = 201;
            pic301.Visible = false;
            // 
            // pic280
            // 
            pic280.EditValue = resources.GetObject("pic280.EditValue");
            pic280.Location = new System.Drawing.Point(633, 177);
            pic280.Name = "pic280";
            pic280.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic280.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic280.Size = new System.Drawing.Size(16, 16);
            pic280.TabIndex = 201;
            pic280.Visible = false;
            // 
            // pic29
            // 
            pic29.EditValue = resources.GetObject("pic29.EditValue");
            pic29.Location = new System.Drawing.Point(233, 46);
            pic29.Name = "pic29";
            pic29.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic29.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic29.Size = new System.Drawing.Size(16, 16);
            pic29.TabIndex = 201;
            pic29.Visible = false;
            // 
            // pic30
            // 
            pic30.EditValue = resources.GetObject("pic30.EditValue");
            pic30.Location = new System.Drawing.Point(611, 199);
            pic30.Name = "pic30";
            pic30.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic30.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic30.Size = new System.Drawing.Size(16, 16);
            pic30.TabIndex = 201;
            pic30.Visible = false;
            // 
            // pic28
            // 
            pic28.EditValue = resources.GetObject("pic28.EditValue");
            pic28.Location = new System.Drawing.Point(611, 177);
            pic28.Name = "pic28";
            pic28.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic28.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic28.Size = new System.Drawing.Size(16, 16);
            pic28.TabIndex = 201;
            pic28.Visible = false;
            // 
            // pic270
            // 
            pic270.EditValue = resources.GetObject("pic270.EditValue");
            pic270.Location = new System.Drawing.Point(633, 156);
            pic270.Name = "pic270";
            pic270.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic270.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic270.Size = new System.Drawing.Size(16, 16);
            pic270.TabIndex = 201;
            pic270.Visible = false;
            // 
            // pic27
            // 
            pic27.EditValue = resources.GetObject("pic27.EditValue");
            pic27.Location = new System.Drawing.Point(611, 156);
            pic27.Name = "pic27";
            pic27.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic27.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic27.Size = new System.Drawing.Size(16, 16);
            pic27.TabIndex = 201;
            pic27.Visible = false;
            // 
            // pic260
            // 
            pic260.EditValue = resources.GetObject("pic260.EditValue");
            pic260.Location = new System.Drawing.Point(632, 272);
            pic260.Name = "pic260";
            pic260.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic260.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic260.Size = new System.Drawing.Size(16, 16);
            pic260.TabIndex = 201;
            pic260.Visible = false;
            // 
            // pic26
            // 
            pic26.EditValue = resources.GetObject("pic26.EditValue");
            pic26.Location = new System.Drawing.Point(610, 272);
            pic26.Name = "pic26";
            pic26.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic26.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic26.Size = new System.Drawing.Size(16, 16);
            pic26.TabIndex = 201;
            pic26.Visible = false;
            // 
            // pic250
            // 
            pic250.EditValue = resources.GetObject("pic250.EditValue");
            pic250.Location = new System.Drawing.Point(633, 296);
            pic250.Name = "pic250";
            pic250.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic250.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic250.Size = new System.Drawing.Size(16, 16);
            pic250.TabIndex = 201;
            pic250.Visible = false;
            // 
            // pic25
            // 
            pic25.EditValue = resources.GetObject("pic25.EditValue");
            pic25.Location = new System.Drawing.Point(611, 296);
            pic25.Name = "pic25";
            pic25.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic25.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic25.Size = new System.Drawing.Size(16, 16);
            pic25.TabIndex = 201;
            pic25.Visible = false;
            // 
            // pic240
            // 
            pic240.EditValue = resources.GetObject("pic240.EditValue");
            pic240.Location = new System.Drawing.Point(633, 134);
            pic240.Name = "pic240";
            pic240.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic240.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic240.Size = new System.Drawing.Size(16, 16);
            pic240.TabIndex = 201;
            pic240.Visible = false;
            // 
            // pic24
            // 
            pic24.EditValue = resources.GetObject("pic24.EditValue");
            pic24.Location = new System.Drawing.Point(611, 134);
            pic24.Name = "pic24";
            pic24.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic24.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic24.Size = new System.Drawing.Size(16, 16);
            pic24.TabIndex = 201;
            pic24.Visible = false;
            // 
            // pic230
            // 
            pic230.EditValue = resources.GetObject("pic230.EditValue");
            pic230.Location = new System.Drawing.Point(633, 111);
            pic230.Name = "pic230";
            pic230.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic230.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic230.Size = new System.Drawing.Size(16, 16);
            pic230.TabIndex = 201;
            pic230.Visible = false;
            // 
            // pic23
            // 
            pic23.EditValue = resources.GetObject("pic23.EditValue");
            pic23.Location = new System.Drawing.Point(611, 111);
            pic23.Name = "pic23";
            pic23.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic23.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic23.Size = new System.Drawing.Size(16, 16);
            pic23.TabIndex = 201;
            pic23.Visible = false;
            // 
            // pic210
            // 
            pic210.EditValue = resources.GetObject("pic210.EditValue");
            pic210.Location = new System.Drawing.Point(633, 90);
            pic210.Name = "pic210";
            pic210.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic210.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic210.Size = new System.Drawing.Size(16, 16);
            pic210.TabIndex = 201;
            pic210.Visible = false;
            // 
            // pic21
            // 
            pic21.EditValue = resources.GetObject("pic21.EditValue");
            pic21.Location = new System.Drawing.Point(611, 90);
            pic21.Name = "pic21";
            pic21.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic21.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic21.Size = new System.Drawing.Size(16, 16);
            pic21.TabIndex = 201;
            pic21.Visible = false;
            // 
            // pic220
            // 
            pic220.EditValue = resources.GetObject("pic220.EditValue");
            pic220.Location = new System.Drawing.Point(633, 318);
            pic220.Name = "pic220";
            pic220.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic220.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic220.Size = new System.Drawing.Size(16, 16);
            pic220.TabIndex = 201;
            pic220.Visible = false;
            // 
            // pic20
            // 
            pic20.EditValue = resources.GetObject("pic20.EditValue");
            pic20.Location = new System.Drawing.Point(611, 318);
            pic20.Name = "pic20";
            pic20.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic20.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic20.Size = new System.Drawing.Size(16, 16);
            pic20.TabIndex = 201;
            pic20.Visible = false;
            // 
            // pic199
            // 
            pic199.EditValue = resources.GetObject("pic199.EditValue");
            pic199.Location = new System.Drawing.Point(633, 68);
            pic199.Name = "pic199";
            pic199.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic199.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic199.Size = new System.Drawing.Size(16, 16);
            pic199.TabIndex = 201;
            pic199.Visible = false;
            // 
            // pic19
            // 
            pic19.EditValue = resources.GetObject("pic19.EditValue");
            pic19.Location = new System.Drawing.Point(611, 68);
            pic19.Name = "pic19";
            pic19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic19.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic19.Size = new System.Drawing.Size(16, 16);
            pic19.TabIndex = 201;
            pic19.Visible = false;
            // 
            // pic166
            // 
            pic166.EditValue = resources.GetObject("pic166.EditValue");
            pic166.Location = new System.Drawing.Point(633, 46);
            pic166.Name = "pic166";
            pic166.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic166.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic166.Size = new System.Drawing.Size(16, 16);
            pic166.TabIndex = 201;
            pic166.Visible = false;
            // 
            // pic16
            // 
            pic16.EditValue = resources.GetObject("pic16.EditValue");
            pic16.Location = new System.Drawing.Point(611, 46);
            pic16.Name = "pic16";
            pic16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic16.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic16.Size = new System.Drawing.Size(16, 16);
            pic16.TabIndex = 201;
            pic16.Visible = false;
            // 
            // pic144
            // 
            pic144.EditValue = resources.GetObject("pic144.EditValue");
            pic144.Location = new System.Drawing.Point(633, 25);
            pic144.Name = "pic144";
            pic144.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic144.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic144.Size = new System.Drawing.Size(16, 16);
            pic144.TabIndex = 201;
            pic144.Visible = false;
            // 
            // picSingle
            // 
            picSingle.EditValue = resources.GetObject("picSingle.EditValue");
            picSingle.Location = new System.Drawing.Point(611, 4);
            picSingle.Name = "picSingle";
            picSingle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            picSingle.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            picSingle.Size = new System.Drawing.Size(16, 16);
            picSingle.TabIndex = 201;
            picSingle.Visible = false;
            // 
            // pic14
            // 
            pic14.EditValue = resources.GetObject("pic14.EditValue");
            pic14.Location = new System.Drawing.Point(611, 25);
            pic14.Name = "pic14";
            pic14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic14.Size = new System.Drawing.Size(16, 16);
            pic14.TabIndex = 201;
            pic14.Visible = false;
            // 
            // pic133
            // 
            pic133.EditValue = resources.GetObject("pic133.EditValue");
            pic133.Location = new System.Drawing.Point(255, 260);
            pic133.Name = "pic133";
            pic133.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic133.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic133.Size = new System.Drawing.Size(16, 16);
            pic133.TabIndex = 201;
            pic133.Visible = false;
            // 
            // pic13
            // 
            pic13.EditValue = resources.GetObject("pic13.EditValue");
            pic13.Location = new System.Drawing.Point(233, 260);
            pic13.Name = "pic13";
            pic13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic13.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic13.Size = new System.Drawing.Size(16, 16);
            pic13.TabIndex = 201;
            pic13.Visible = false;
            // 
            // pic122
            // 
            pic122.EditValue = resources.GetObject("pic122.EditValue");
            pic122.Location = new System.Drawing.Point(255, 309);
            pic122.Name = "pic122";
            pic122.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic122.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic122.Size = new System.Drawing.Size(16, 16);
            pic122.TabIndex = 201;
            pic122.Visible = false;
            // 
            // pic12
            // 
            pic12.EditValue = resources.GetObject("pic12.EditValue");
            pic12.Location = new System.Drawing.Point(235, 309);
            pic12.Name = "pic12";
            pic12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic12.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic12.Size = new System.Drawing.Size(16, 16);
            pic12.TabIndex = 201;
            pic12.Visible = false;
            // 
            // pic10
            // 
            pic10.EditValue = resources.GetObject("pic10.EditValue");
            pic10.Location = new System.Drawing.Point(233, 239);
            pic10.Name = "pic10";
            pic10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic10.Size = new System.Drawing.Size(16, 16);
            pic10.TabIndex = 201;
            pic10.Visible = false;
            // 
            // pic9
            // 
            pic9.EditValue = resources.GetObject("pic9.EditValue");
            pic9.Location = new System.Drawing.Point(233, 218);
            pic9.Name = "pic9";
            pic9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic9.Size = new System.Drawing.Size(16, 16);
            pic9.TabIndex = 201;
            pic9.Visible = false;
            // 
            // pic88
            // 
            pic88.EditValue = resources.GetObject("pic88.EditValue");
            pic88.Location = new System.Drawing.Point(255, 197);
            pic88.Name = "pic88";
            pic88.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic88.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic88.Size = new System.Drawing.Size(16, 16);
            pic88.TabIndex = 201;
            pic88.Visible = false;
            // 
            // pic8
            // 
            pic8.EditValue = resources.GetObject("pic8.EditValue");
            pic8.Location = new System.Drawing.Point(233, 197);
            pic8.Name = "pic8";
            pic8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic8.Size = new System.Drawing.Size(16, 16);
            pic8.TabIndex = 201;
            pic8.Visible = false;
            // 
            // pic77
            // 
            pic77.EditValue = resources.GetObject("pic77.EditValue");
            pic77.Location = new System.Drawing.Point(255, 176);
            pic77.Name = "pic77";
            pic77.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic77.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic77.Size = new System.Drawing.Size(16, 16);
            pic77.TabIndex = 201;
            pic77.Visible = false;
            // 
            // pic7
            // 
            pic7.EditValue = resources.GetObject("pic7.EditValue");
            pic7.Location = new System.Drawing.Point(233, 176);
            pic7.Name = "pic7";
            pic7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic7.Size = new System.Drawing.Size(16, 16);
            pic7.TabIndex = 201;
            pic7.Visible = false;
            // 
            // pic66
            // 
            pic66.EditValue = resources.GetObject("pic66.EditValue");
            pic66.Location = new System.Drawing.Point(255, 155);
            pic66.Name = "pic66";
            pic66.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic66.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic66.Size = new System.Drawing.Size(16, 16);
            pic66.TabIndex = 201;
            pic66.Visible = false;
            // 
            // pic6
            // 
            pic6.EditValue = resources.GetObject("pic6.EditValue");
            pic6.Location = new System.Drawing.Point(233, 155);
            pic6.Name = "pic6";
            pic6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic6.Size = new System.Drawing.Size(16, 16);
            pic6.TabIndex = 201;
            pic6.Visible = false;
            // 
            // pic5
            // 
            pic5.EditValue = resources.GetObject("pic5.EditValue");
            pic5.Location = new System.Drawing.Point(233, 132);
            pic5.Name = "pic5";
            pic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic5.Size = new System.Drawing.Size(16, 16);
            pic5.TabIndex = 201;
            pic5.Visible = false;
            // 
            // pic4
            // 
            pic4.EditValue = resources.GetObject("pic4.EditValue");
            pic4.Location = new System.Drawing.Point(233, 111);
            pic4.Name = "pic4";
            pic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic4.Size = new System.Drawing.Size(16, 16);
            pic4.TabIndex = 201;
            pic4.Visible = false;
            // 
            // pic40
            // 
            pic40.EditValue = resources.GetObject("pic40.EditValue");
            pic40.Location = new System.Drawing.Point(233, 25);
            pic40.Name = "pic40";
            pic40.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic40.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic40.Size = new System.Drawing.Size(16, 16);
            pic40.TabIndex = 201;
            pic40.Visible = false;
            // 
            // pic1
            // 
            pic1.EditValue = resources.GetObject("pic1.EditValue");
            pic1.Location = new System.Drawing.Point(233, 4);
            pic1.Name = "pic1";
            pic1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic1.Size = new System.Drawing.Size(16, 16);
            pic1.TabIndex = 201;
            pic1.Visible = false;
            // 
            // pic2
            // 
            pic2.EditValue = resources.GetObject("pic2.EditValue");
            pic2.Location = new System.Drawing.Point(233, 68);
            pic2.Name = "pic2";
            pic2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic2.Size = new System.Drawing.Size(16, 16);
            pic2.TabIndex = 201;
            pic2.Visible = false;
            // 
            // pic3
            // 
            pic3.EditValue = resources.GetObject("pic3.EditValue");
            pic3.Location = new System.Drawing.Point(233, 90);
            pic3.Name = "pic3";
            pic3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic3.Size = new System.Drawing.Size(16, 16);
            pic3.TabIndex = 201;
            pic3.Visible = false;
            // 
            // linkLabel25
            // 
            linkLabel25.AutoSize = true;
            linkLabel25.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            linkLabel25.LinkColor = System.Drawing.Color.Blue;
        }
    }
}
