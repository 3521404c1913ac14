/*
 * Sets up the residence, PRSI-indicator and spouse-detail controls, sending many of their change
 * events to two shared handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2021 : frm_Master
    {
        /// <summary>
        /// The closing ResumeLayout and EndInit calls must come after every property above has been
        /// assigned.
        /// </summary>
        private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalDetailsBoth2021));
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(122, 17);
            this.label113.TabIndex = 179;
            this.label113.Text = "Indicate if you are:\r\n";
            this.label110.Location = new System.Drawing.Point(29, 513);
            this.label110.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(804, 99);
            this.label110.TabIndex = 178;
            this.label110.Text = resources.GetString("label110.Text");
            // 
            // chk_nonordinaryresidentspouse
            // 
            this.chk_nonordinaryresidentspouse.Location = new System.Drawing.Point(528, 446);
            this.chk_nonordinaryresidentspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_nonordinaryresidentspouse.Name = "chk_nonordinaryresidentspouse";
            this.chk_nonordinaryresidentspouse.Properties.Caption = "";
            this.chk_nonordinaryresidentspouse.Size = new System.Drawing.Size(28, 19);
            this.chk_nonordinaryresidentspouse.TabIndex = 176;
            this.chk_nonordinaryresidentspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            // 
            // chk_nonordinaryresidentself
            // 
            this.chk_nonordinaryresidentself.Location = new System.Drawing.Point(435, 446);
            this.chk_nonordinaryresidentself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_nonordinaryresidentself.Name = "chk_nonordinaryresidentself";
            this.chk_nonordinaryresidentself.Properties.Caption = "";
            this.chk_nonordinaryresidentself.Size = new System.Drawing.Size(28, 19);
            this.chk_nonordinaryresidentself.TabIndex = 175;
            this.chk_nonordinaryresidentself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(31, 450);
            this.label107.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(147, 17);
            this.label107.TabIndex = 177;
            this.label107.Text = "Not Ordinarily Resident\r\n";
            // 
            // chk_ordinaryresidentspouse
            // 
            this.chk_ordinaryresidentspouse.Location = new System.Drawing.Point(528, 405);
            this.chk_ordinaryresidentspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_ordinaryresidentspouse.Name = "chk_ordinaryresidentspouse";
            this.chk_ordinaryresidentspouse.Properties.Caption = "";
            this.chk_ordinaryresidentspouse.Size = new System.Drawing.Size(28, 19);
            this.chk_ordinaryresidentspouse.TabIndex = 173;
            this.chk_ordinaryresidentspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            // 
            // chk_ordinaryresidentself
            // 
            this.chk_ordinaryresidentself.Location = new System.Drawing.Point(436, 405);
            this.chk_ordinaryresidentself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_ordinaryresidentself.Name = "chk_ordinaryresidentself";
            this.chk_ordinaryresidentself.Properties.Caption = "";
            this.chk_ordinaryresidentself.Size = new System.Drawing.Size(28, 19);
            this.chk_ordinaryresidentself.TabIndex = 172;
            this.chk_ordinaryresidentself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(31, 413);
            this.label108.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(142, 17);
            this.label108.TabIndex = 174;
            this.label108.Text = "Ordinarily Resident, or";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(29, 378);
            this.label109.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(122, 17);
            this.label109.TabIndex = 171;
            this.label109.Text = "Indicate if you are:\r\n";
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(29, 273);
            this.label106.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(752, 101);
            this.label106.TabIndex = 170;
            this.label106.Text = resources.GetString("label106.Text");
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(31, 224);
            this.label95.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(334, 17);
            this.label95.TabIndex = 169;
            this.label95.Text = "If you are non-resident you must complete section B.";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(31, 190);
            this.label70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(86, 17);
            this.label70.TabIndex = 168;
            this.label70.Text = "Non-resident";
            // 
            // chk_residentspouse
            // 
            this.chk_residentspouse.Location = new System.Drawing.Point(528, 145);
            this.chk_residentspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_residentspouse.Name = "chk_residentspouse";
            this.chk_residentspouse.Properties.Caption = "";
            this.chk_residentspouse.Size = new System.Drawing.Size(28, 19);
            this.chk_residentspouse.TabIndex = 164;
            this.chk_residentspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            // 
            // chk_nonresidentspouse
            // 
            this.chk_nonresidentspouse.Location = new System.Drawing.Point(528, 186);
            this.chk_nonresidentspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_nonresidentspouse.Name = "chk_nonresidentspouse";
            this.chk_nonresidentspouse.Properties.Caption = "";
            this.chk_nonresidentspouse.Size = new System.Drawing.Size(28, 19);
            this.chk_nonresidentspouse.TabIndex = 2;
            this.chk_nonresidentspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_nonresident
            // 
            this.chk_nonresident.Location = new System.Drawing.Point(436, 186);
            this.chk_nonresident.Margin = new System.Windows.Forms.Padding(4);
            this.chk_nonresident.Name = "chk_nonresident";
            this.chk_nonresident.Properties.Caption = "";
            this.chk_nonresident.Size = new System.Drawing.Size(28, 19);
            this.chk_nonresident.TabIndex = 1;
            this.chk_nonresident.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            // 
            // chk_residentself
            // 
            this.chk_residentself.Location = new System.Drawing.Point(436, 145);
            this.chk_residentself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_residentself.Name = "chk_residentself";
            this.chk_residentself.Properties.Caption = "";
            this.chk_residentself.Size = new System.Drawing.Size(28, 19);
            this.chk_residentself.TabIndex = 163;
            this.chk_residentself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(31, 153);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(81, 17);
            this.label69.TabIndex = 165;
            this.label69.Text = "Resident, or";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(31, 119);
            this.label68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(122, 17);
            this.label68.TabIndex = 155;
            this.label68.Text = "Indicate if you are:\r\n";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(32, 84);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(291, 17);
            this.label14.TabIndex = 154;
            this.label14.Text = "Section A must be completed by all individuals.\r\n";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(511, 39);
            this.label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(150, 17);
            this.label65.TabIndex = 148;
            this.label65.Text = "Spouse/Civil Partner";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new System.Drawing.Point(424, 39);
            this.label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(33, 17);
            this.label66.TabIndex = 147;
            this.label66.Text = "Self";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Location = new System.Drawing.Point(8, 0);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(867, 31);
            this.panelControl1.TabIndex = 146;
            this.panelControl1.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(5, 4);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(424, 21);
            this.label1.TabIndex = 84;
            this.label1.Text = "A: Residence and Domicile status ";
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(27, 60);
            this.label88.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(672, 24);
            this.label88.TabIndex = 144;
            this.label88.Text = resources.GetString("label88.Text");
            this.label88.Visible = false;
            // 
            // chk_domicilespouse
            // 
            this.chk_domicilespouse.Location = new System.Drawing.Point(513, 59);
            this.chk_domicilespouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_domicilespouse.Name = "chk_domicilespouse";
            this.chk_domicilespouse.Properties.Caption = "";
            this.chk_domicilespouse.Size = new System.Drawing.Size(28, 19);
            this.chk_domicilespouse.TabIndex = 4;
            this.chk_domicilespouse.Visible = false;
            this.chk_domicilespouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_domicileself
            // 
            this.chk_domicileself.Location = new System.Drawing.Point(425, 59);
            this.chk_domicileself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_domicileself.Name = "chk_domicileself";
            this.chk_domicileself.Properties.Caption = "";
            this.chk_domicileself.Size = new System.Drawing.Size(28, 19);
            this.chk_domicileself.TabIndex = 3;
            this.chk_domicileself.Visible = false;
            this.chk_domicileself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(29, 64);
            this.label89.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(81, 17);
            this.label89.TabIndex = 141;
            this.label89.Text = "tick the box";
            this.label89.Visible = false;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(29, 60);
            this.label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(288, 17);
            this.label90.TabIndex = 140;
            this.label90.Text = "If you are resident but not domiciled in Ireland";
            this.label90.Visible = false;
            // 
            // pnl_IndicateFor2007Spouse
            // 
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_citizenspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_citizenself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label92);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.panelControl8);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_farmerspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_farmerself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label67);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.medit_prsiexemptreasonspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label71);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.medit_prsiexemptreasonself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label72);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_prsispouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_prsiself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label73);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_medcardspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_medcardself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label74);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_dirspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_dirself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label75);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label76);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_permincapspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_permincapself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label77);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label78);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label79);
            this.pnl_IndicateFor2007Spouse.Location = new System.Drawing.Point(12, 3289);
            this.pnl_IndicateFor2007Spouse.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_IndicateFor2007Spouse.Name = "pnl_IndicateFor2007Spouse";
            this.pnl_IndicateFor2007Spouse.Size = new System.Drawing.Size(860, 585);
            this.pnl_IndicateFor2007Spouse.TabIndex = 6;
            this.pnl_IndicateFor2007Spouse.Visible = false;
            // 
            // chk_citizenspouse
            // 
            this.chk_citizenspouse.Location = new System.Drawing.Point(440, 496);
            this.chk_citizenspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_citizenspouse.Name = "chk_citizenspouse";
            this.chk_citizenspouse.Properties.Caption = "";
            this.chk_citizenspouse.Size = new System.Drawing.Size(28, 19);
            this.chk_citizenspouse.TabIndex = 168;
            this.chk_citizenspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_citizenself
            // 
            this.chk_citizenself.Location = new System.Drawing.Point(365, 496);
            this.chk_citizenself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_citizenself.Name = "chk_citizenself";
            this.chk_citizenself.Properties.Caption = "";
            this.chk_citizenself.Size = new System.Drawing.Size(28, 19);
            this.chk_citizenself.TabIndex = 167;
            this.chk_citizenself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(29, 492);
            this.label92.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(329, 75);
            this.label92.TabIndex = 169;
            this.label92.Text = "If you are a citizen of Ireland, resident but not ordinarily resident in the Stat" +
    "e, tick the box";
            // 
            // panelControl8
            // 
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.label34);
            this.panelControl8.Location = new System.Drawing.Point(4, 7);
            this.panelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(851, 31);
            this.panelControl8.TabIndex = 166;
            this.panelControl8.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(7, 4);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(793, 27);
            this.label34.TabIndex = 54;
            this.label34.Text = "Tick box(es) to indicate for 2017 if you and/or your spouse or civil partner were" +
    ":";
            // 
            // chk_farmerspouse
            // 
            this.chk_farmerspouse.Location = new System.Drawing.Point(440, 460);
            this.chk_farmerspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_farmerspouse.Name = "chk_farmerspouse";
            this.chk_farmerspouse.Properties.Caption = "";
            this.chk_farmerspouse.Size = new System.Drawing.Size(28, 19);
            this.chk_farmerspouse.TabIndex = 16;
            this.chk_farmerspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_farmerself
            // 
            this.chk_farmerself.Location = new System.Drawing.Point(365, 460);
            this.chk_farmerself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_farmerself.Name = "chk_farmerself";
            this.chk_farmerself.Properties.Caption = "";
            this.chk_farmerself.Size = new System.Drawing.Size(28, 19);
            this.chk_farmerself.TabIndex = 15;
            this.chk_farmerself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(29, 462);
            this.label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(60, 17);
            this.label67.TabIndex = 162;
            this.label67.Text = "A farmer";
            // 
            // medit_prsiexemptreasonspouse
            // 
            this.medit_prsiexemptreasonspouse.Location = new System.Drawing.Point(367, 356);
            this.medit_prsiexemptreasonspouse.Margin = new System.Windows.Forms.Padding(4);
            this.medit_prsiexemptreasonspouse.Name = "medit_prsiexemptreasonspouse";
            this.medit_prsiexemptreasonspouse.Properties.MaxLength = 40;
            this.medit_prsiexemptreasonspouse.Properties.Enter += new System.EventHandler(this.medit_prsiexemptreasonspouse_Properties_Enter);
            this.medit_prsiexemptreasonspouse.Size = new System.Drawing.Size(487, 88);
            this.medit_prsiexemptreasonspouse.TabIndex = 10;
            this.medit_prsiexemptreasonspouse.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(29, 356);
            this.label71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(250, 17);
            this.label71.TabIndex = 153;
            this.label71.Text = "(b) State reason - Spouse / Civil Partner";
            // 
            // medit_prsiexemptreasonself
            // 
            this.medit_prsiexemptreasonself.Location = new System.Drawing.Point(367, 255);
            this.medit_prsiexemptreasonself.Margin = new System.Windows.Forms.Padding(4);
            this.medit_prsiexemptreasonself.Name = "medit_prsiexemptreasonself";
            this.medit_prsiexemptreasonself.Properties.MaxLength = 40;
            this.medit_prsiexemptreasonself.Properties.Enter += new System.EventHandler(this.medit_prsiexemptreasonself_Properties_Enter);
            this.medit_prsiexemptreasonself.Size = new System.Drawing.Size(487, 88);
            this.medit_prsiexemptreasonself.TabIndex = 9;
            this.medit_prsiexemptreasonself.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(29, 255);
            this.label72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(140, 17);
            this.label72.TabIndex = 151;
            this.label72.Text = "(a) State reason - Self";
            // 
            // chk_prsispouse
            // 
            this.chk_prsispouse.Location = new System.Drawing.Point(440, 217);
            this.chk_prsispouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_prsispouse.Name = "chk_prsispouse";
            this.chk_prsispouse.Properties.Caption = "";
            this.chk_prsispouse.Size = new System.Drawing.Size(28, 19);
            this.chk_prsispouse.TabIndex = 8;
            this.chk_prsispouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_prsiself
            // 
            this.chk_prsiself.Location = new System.Drawing.Point(365, 217);
            this.chk_prsiself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_prsiself.Name = "chk_prsiself";
            this.chk_prsiself.Properties.Caption = "";
            this.chk_prsiself.Size = new System.Drawing.Size(28, 19);
            this.chk_prsiself.TabIndex = 7;
            this.chk_prsiself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(29, 220);
            this.label73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(224, 17);
            this.label73.TabIndex = 148;
            this.label73.Text = "Entitled to an exemption from PRSI";
            // 
            // chk_medcardspouse
            // 
            this.chk_medcardspouse.Location = new System.Drawing.Point(439, 156);
            this.chk_medcardspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_medcardspouse.Name = "chk_medcardspouse";
            this.chk_medcardspouse.Properties.Caption = "";
            this.chk_medcardspouse.Size = new System.Drawing.Size(28, 19);
            this.chk_medcardspouse.TabIndex = 6;
            this.chk_medcardspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_medcardself
            // 
            this.chk_medcardself.Location = new System.Drawing.Point(365, 156);
            this.chk_medcardself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_medcardself.Name = "chk_medcardself";
            this.chk_medcardself.Properties.Caption = "";
            this.chk_medcardself.Size = new System.Drawing.Size(28, 19);
            this.chk_medcardself.TabIndex = 5;
            this.chk_medcardself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(29, 149);
            this.label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(337, 69);
            this.label74.TabIndex = 145;
            this.label74.Text = "A holder of a \"full\" medical card or having entitlement to one under EU Regulatio" +
    "ns";
            // 
            // chk_dirspouse
            // 
            this.chk_dirspouse.Location = new System.Drawing.Point(440, 105);
            this.chk_dirspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_dirspouse.Name = "chk_dirspouse";
            this.chk_dirspouse.Properties.Caption = "";
            this.chk_dirspouse.Size = new System.Drawing.Size(28, 19);
            this.chk_dirspouse.TabIndex = 4;
            this.chk_dirspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_dirself
            // 
            this.chk_dirself.Location = new System.Drawing.Point(365, 105);
            this.chk_dirself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_dirself.Name = "chk_dirself";
            this.chk_dirself.Properties.Caption = "";
            this.chk_dirself.Size = new System.Drawing.Size(28, 19);
            this.chk_dirself.TabIndex = 3;
            this.chk_dirself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(27, 123);
            this.label75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(278, 17);
            this.label75.TabIndex = 142;
            this.label75.Text = "than 15% of the share capital of a company";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(27, 106);
            this.label76.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(306, 17);
            this.label76.TabIndex = 141;
            this.label76.Text = "A proprietary director i.e. owned/controlled more";
            // 
            // chk_permincapspouse
            // 
            this.chk_permincapspouse.Location = new System.Drawing.Point(440, 76);
            this.chk_permincapspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_permincapspouse.Name = "chk_permincapspouse";
            this.chk_permincapspouse.Properties.Caption = "";
            this.chk_permincapspouse.Size = new System.Drawing.Size(28, 19);
            this.chk_permincapspouse.TabIndex = 2;
            this.chk_permincapspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_permincapself
            // 
            this.chk_permincapself.Location = new System.Drawing.Point(365, 77);
            this.chk_permincapself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_permincapself.Name = "chk_permincapself";
            this.chk_permincapself.Properties.Caption = "";
            this.chk_permincapself.Size = new System.Drawing.Size(28, 19);
            this.chk_permincapself.TabIndex = 1;
            this.chk_permincapself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(29, 77);
            this.label77.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(171, 17);
            this.label77.TabIndex = 138;
            this.label77.Text = "Permanently Incapacitated";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(439, 54);
            this.label78.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(150, 17);
            this.label78.TabIndex = 137;
            this.label78.Text = "Spouse/Civil Partner";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(361, 54);
            this.label79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(33, 17);
            this.label79.TabIndex = 136;
            this.label79.Text = "Self";
            // 
            // pnl_PersonalDetailsSpouse
            // 
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label94);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.dt_dateofmarriage);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label93);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.cmb_spousegender);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label91);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.dt_dobspouse);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.lbl_SpouseName);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.panelControl9);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.txt_surnamespouse);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.txt_ppsnspouse);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label80);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.lbl_SpouseName1);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label83);
            this.pnl_PersonalDetailsSpouse.Location = new System.Drawing.Point(12, 3016);
            this.pnl_PersonalDetailsSpouse.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_PersonalDetailsSpouse.Name = "pnl_PersonalDetailsSpouse";
            this.pnl_PersonalDetailsSpouse.Size = new System.Drawing.Size(861, 272);
            this.pnl_PersonalDetailsSpouse.TabIndex = 1;
            this.pnl_PersonalDetailsSpouse.Visible = false;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(9, 94);
            this.label94.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(16, 17);
            this.label94.TabIndex = 150;
            this.label94.Text = "*";
            // 
            // dt_dateofmarriage
            // 
            this.dt_dateofmarriage.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_dateofmarriage.Location = new System.Drawing.Point(421, 218);
            this.dt_dateofmarriage.Margin = new System.Windows.Forms.Padding(4);
            this.dt_dateofmarriage.Name = "dt_dateofmarriage";
            this.dt_dateofmarriage.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_dateofmarriage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_dateofmarriage.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_dateofmarriage.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_dateofmarriage.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dateofmarriage.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_dateofmarriage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dateofmarriage.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_dateofmarriage.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_dateofmarriage.Properties.Mask.PlaceHolder = ' ';
            this.dt_dateofmarriage.Properties.Mask.ShowPlaceHolders = false;
            this.dt_dateofmarriage.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_dateofmarriage.Size = new System.Drawing.Size(220, 22);
            this.dt_dateofmarriage.TabIndex = 149;
            this.dt_dateofmarriage.EditValueChanged += new System.EventHandler(this.dt_dateofmarriage_EditValueChanged);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(13, 222);
            this.label93.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(224, 17);
            this.label93.TabIndex = 148;
            this.label93.Text = "*   Date of Marriage (DD/MM/YYYY)";
            // 
            // cmb_spousegender
            // 
            this.cmb_spousegender.Location = new System.Drawing.Point(421, 177);
            this.cmb_spousegender.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_spousegender.Name = "cmb_spousegender";
            this.cmb_spousegender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_spousegender.Properties.Items.AddRange(new object[] {
            "",
            "Male",
            "Female"});
            this.cmb_spousegender.Properties.MaxLength = 6;
            this.cmb_spousegender.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_spousegender.Size = new System.Drawing.Size(107, 22);
            this.cmb_spousegender.TabIndex = 147;
            this.cmb_spousegender.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(12, 180);
            this.label91.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(72, 17);
            this.label91.TabIndex = 146;
            this.label91.Text = "*   Gender";
            // 
            // dt_dobspouse
            // 
            this.dt_dobspouse.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_dobspouse.Location = new System.Drawing.Point(423, 135);
            this.dt_dobspouse.Margin = new System.Windows.Forms.Padding(4);
            this.dt_dobspouse.Name = "dt_dobspouse";
            this.dt_dobspouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_dobspouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_dobspouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_dobspouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_dobspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dobspouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_dobspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dobspouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_dobspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_dobspouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_dobspouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_dobspouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_dobspouse.Size = new System.Drawing.Size(220, 22);
            this.dt_dobspouse.TabIndex = 3;
            this.dt_dobspouse.EditValueChanged += new System.EventHandler(this.dt_dobspouse_EditValueChanged);
            // 
            // lbl_SpouseName
            // 
            this.lbl_SpouseName.AutoSize = true;
            this.lbl_SpouseName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SpouseName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_SpouseName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_SpouseName.ForeColor = System.Drawing.Color.Blue;
            this.lbl_SpouseName.Location = new System.Drawing.Point(29, 94);
            this.lbl_SpouseName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SpouseName.Name = "lbl_SpouseName";
            this.lbl_SpouseName.Size = new System.Drawing.Size(43, 17);
            this.lbl_SpouseName.TabIndex = 145;
            this.lbl_SpouseName.Text = "Name";
            this.lbl_SpouseName.Visible = false;
            this.lbl_SpouseName.Click += new System.EventHandler(this.lbl_SpouseName_Click);
            // 
            // panelControl9
            // 
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.label35);
            this.panelControl9.Location = new System.Drawing.Point(7, 4);
            this.panelControl9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl9.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(864, 31);
            this.panelControl9.TabIndex = 144;
            this.panelControl9.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(7, 5);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(333, 19);
            this.label35.TabIndex = 12;
            this.label35.Text = "Personal Details   -   Spouse/Civil Partner";
            // 
            // txt_surnamespouse
            // 
            this.txt_surnamespouse.Location = new System.Drawing.Point(423, 89);
            this.txt_surnamespouse.Margin = new System.Windows.Forms.Padding(4);
            this.txt_surnamespouse.Name = "txt_surnamespouse";
            this.txt_surnamespouse.Properties.MaxLength = 40;
            this.txt_surnamespouse.Size = new System.Drawing.Size(220, 22);
            this.txt_surnamespouse.TabIndex = 2;
            this.txt_surnamespouse.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // txt_ppsnspouse
            // 
            this.txt_ppsnspouse.Location = new System.Drawing.Point(423, 46);
            this.txt_ppsnspouse.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ppsnspouse.Name = "txt_ppsnspouse";
            this.txt_ppsnspouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ppsnspouse.Properties.MaxLength = 9;
            this.txt_ppsnspouse.Size = new System.Drawing.Size(107, 22);
            this.txt_ppsnspouse.TabIndex = 1;
            this.txt_ppsnspouse.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_ppsnspouse.Leave += new System.EventHandler(this.txt_ppsnspouse_Leave);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(12, 139);
            this.label80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(197, 17);
            this.label80.TabIndex = 139;
            this.label80.Text = "*  Date of Birth (DD/MM/YYYY)";
            // 
            // lbl_SpouseName1
            // 
            this.lbl_SpouseName1.AutoSize = true;
            this.lbl_SpouseName1.Location = new System.Drawing.Point(29, 94);
            this.lbl_SpouseName1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SpouseName1.Name = "lbl_SpouseName1";
            this.lbl_SpouseName1.Size = new System.Drawing.Size(43, 17);
            this.lbl_SpouseName1.TabIndex = 136;
            this.lbl_SpouseName1.Text = "Name";
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(29, 51);
            this.label83.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(305, 43);
            this.label83.TabIndex = 136;
            this.label83.Text = "PPSN (this is mandatory where your spouse is resident in Ireland)";
            // 
            // frmPersonalDetailsBoth2021
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1371, 1055);
            this.Controls.Add(this.pnl_Body);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmPersonalDetailsBoth2021";
            this.Text = "None of the about but you wish to file a Form 11 ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPersonalDetailsBoth_FormClosing);
            this.Load += new System.EventHandler(this.frmPersonalDetailsBoth2021_Load);
            this.pnl_PersonalDetailsSelf.ResumeLayout(false);
            this.pnl_PersonalDetailsSelf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_personalrepresentativename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_personalrepresentativeaddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_DateGrant.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_DateGrant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opt_HighLowEarner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dobself.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dobself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_newdate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_newdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nochildren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_prevstatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_aremaintspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_assessment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agenttain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ppsnself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agentref.Properties)).EndInit();
            this.pnl_ChangeContactSelf.ResumeLayout(false);
            this.pnl_ChangeContactSelf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsResAddressChanged.Properties)).EndInit();
        }
    }
}
