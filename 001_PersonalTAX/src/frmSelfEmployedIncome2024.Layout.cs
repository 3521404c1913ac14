using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2024
    {
        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart10()
        {
            // linkLabel10 (as in frmSelfEmployedIncome2017)
            this.linkLabel10.AutoSize = true;
            this.linkLabel10.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel10.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel10.Location = new System.Drawing.Point(353, 120);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(246, 16);
            this.linkLabel10.TabIndex = 0;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Tag = "5";
            this.linkLabel10.Text = "Capital Account and Balance Sheet Items ";
            this.linkLabel10.Click += new System.EventHandler(this.linkLabel5_Click);
            // linkLabel18 (as in frmSelfEmployedIncome2017)
            this.linkLabel18.AutoSize = true;
            this.linkLabel18.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel18.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel18.Location = new System.Drawing.Point(10, 144);
            this.linkLabel18.Name = "linkLabel18";
            this.linkLabel18.Size = new System.Drawing.Size(124, 16);
            this.linkLabel18.TabIndex = 0;
            this.linkLabel18.TabStop = true;
            this.linkLabel18.Tag = "2";
            this.linkLabel18.Text = "Terminal Loss Relief";
            this.linkLabel18.Click += new System.EventHandler(this.linkLabel3_Click);
            // linkLabel15 (as in frmSelfEmployedIncome2017)
            this.linkLabel15.AutoSize = true;
            this.linkLabel15.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel15.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel15.Location = new System.Drawing.Point(10, 122);
            this.linkLabel15.Name = "linkLabel15";
            this.linkLabel15.Size = new System.Drawing.Size(191, 16);
            this.linkLabel15.TabIndex = 0;
            this.linkLabel15.TabStop = true;
            this.linkLabel15.Tag = "2";
            this.linkLabel15.Text = "Unused losses from a prior year";
            this.linkLabel15.Click += new System.EventHandler(this.linkLabel2_Click);
            // linkLabel14 (as in frmSelfEmployedIncome2017)
            this.linkLabel14.AutoSize = true;
            this.linkLabel14.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel14.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel14.Location = new System.Drawing.Point(10, 101);
            this.linkLabel14.Name = "linkLabel14";
            this.linkLabel14.Size = new System.Drawing.Size(46, 16);
            this.linkLabel14.TabIndex = 0;
            this.linkLabel14.TabStop = true;
            this.linkLabel14.Tag = "2";
            this.linkLabel14.Text = "Losses";
            this.linkLabel14.Click += new System.EventHandler(this.linkLabel2_Click);
            // linkLabel12 (as in frmSelfEmployedIncome2017)
            this.linkLabel12.AutoSize = true;
            this.linkLabel12.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel12.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel12.Location = new System.Drawing.Point(353, 164);
            this.linkLabel12.Name = "linkLabel12";
            this.linkLabel12.Size = new System.Drawing.Size(79, 16);
            this.linkLabel12.TabIndex = 0;
            this.linkLabel12.TabStop = true;
            this.linkLabel12.Tag = "6";
            this.linkLabel12.Text = "Adjustments";
            this.linkLabel12.Click += new System.EventHandler(this.linkLabel6_Click);
            // linkLabel13 (as in frmSelfEmployedIncome2017)
            this.linkLabel13.AutoSize = true;
            this.linkLabel13.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel13.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel13.Location = new System.Drawing.Point(353, 185);
            this.linkLabel13.Name = "linkLabel13";
            this.linkLabel13.Size = new System.Drawing.Size(100, 16);
            this.linkLabel13.TabIndex = 0;
            this.linkLabel13.TabStop = true;
            this.linkLabel13.Tag = "6";
            this.linkLabel13.Text = "Additional Notes";
            this.linkLabel13.Click += new System.EventHandler(this.linkLabel6_Click);
            // linkLabel11 (as in frmSelfEmployedIncome2017)
            this.linkLabel11.AutoSize = true;
            this.linkLabel11.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel11.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel11.Location = new System.Drawing.Point(353, 142);
            this.linkLabel11.Name = "linkLabel11";
            this.linkLabel11.Size = new System.Drawing.Size(248, 16);
            this.linkLabel11.TabIndex = 0;
            this.linkLabel11.TabStop = true;
            this.linkLabel11.Tag = "6";
            this.linkLabel11.Text = "Extracts from Adjusted Profit Computation";
            this.linkLabel11.Click += new System.EventHandler(this.linkLabel6_Click);
            // linkLabel9 (as in frmSelfEmployedIncome2017)
            this.linkLabel9.AutoSize = true;
            this.linkLabel9.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel9.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel9.Location = new System.Drawing.Point(353, 98);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(152, 16);
            this.linkLabel9.TabIndex = 0;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Tag = "4";
            this.linkLabel9.Text = "Expenses and Deductions";
            this.linkLabel9.Click += new System.EventHandler(this.linkLabel4_Click);
            // linkLabel8 (as in frmSelfEmployedIncome2017)
            this.linkLabel8.AutoSize = true;
            this.linkLabel8.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel8.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel8.Location = new System.Drawing.Point(353, 77);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(137, 16);
            this.linkLabel8.TabIndex = 0;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Tag = "4";
            this.linkLabel8.Text = "Trading Account Items";
            this.linkLabel8.Click += new System.EventHandler(this.linkLabel4_Click);
            // linkLabel5 (as in frmSelfEmployedIncome2017)
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel5.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel5.Location = new System.Drawing.Point(10, 166);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(43, 16);
            this.linkLabel5.TabIndex = 0;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Tag = "3";
            this.linkLabel5.Text = "PSWT";
            this.linkLabel5.Click += new System.EventHandler(this.linkLabel3_Click);
            // linkLabel6 (as in frmSelfEmployedIncome2017)
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel6.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel6.Location = new System.Drawing.Point(353, 33);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(142, 16);
            this.linkLabel6.TabIndex = 0;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Tag = "3";
            this.linkLabel6.Text = "Extracts From Accounts";
            this.linkLabel6.Click += new System.EventHandler(this.linkLabel3_Click);
            // linkLabel7 (as in frmSelfEmployedIncome2017)
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel7.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel7.Location = new System.Drawing.Point(353, 55);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(50, 16);
            this.linkLabel7.TabIndex = 0;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Tag = "4";
            this.linkLabel7.Text = "Income";
            this.linkLabel7.Click += new System.EventHandler(this.linkLabel4_Click);
            // linkLabel4 (as in frmSelfEmployedIncome2017)
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel4.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel4.Location = new System.Drawing.Point(10, 188);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(197, 16);
            this.linkLabel4.TabIndex = 0;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Tag = "3";
            this.linkLabel4.Text = "Review of Income Tax Year 2017";
            this.linkLabel4.Visible = false;
            this.linkLabel4.Click += new System.EventHandler(this.linkLabel3_Click);
            // linkLabel1 (as in frmSelfEmployedIncome2017)
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabel1.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel1.Location = new System.Drawing.Point(10, 12);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(84, 16);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Tag = "1";
            this.linkLabel1.Text = "Trade Details";
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            // The links and status marks that pnl_Link holds without a place, as in
            // frmSelfEmployedIncome2017: each mark is a 16 x 16 picture beside its link, hidden until
            // its section holds figures.
            void Link(LinkLabel link, string name, int x, int y, string tag, string text, EventHandler click)
            {
                link.AutoSize = true;
                link.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                link.LinkColor = System.Drawing.Color.Blue;
                link.Location = new System.Drawing.Point(x, y);
                link.Name = name;
                link.TabStop = true;
                link.Tag = tag;
                link.Text = text;
                link.Click += click;
            }
            void Mark(PictureEdit pic, string name, int x, int y)
            {
                pic.Location = new System.Drawing.Point(x, y);
                pic.Name = name;
                pic.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                pic.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                pic.Size = new System.Drawing.Size(16, 16);
                pic.Visible = false;
            }
            Link(this.linkLabel2, "linkLabel2", 10, 57, "1", "Profit assessable in 2017", this.linkLabel1_Click);
            Link(this.linkLabel3, "linkLabel3", 10, 79, "2", "Capital Allowances for the year 2017", this.linkLabel2_Click);
            Mark(this.pic1, "pic1", 278, 12);
            Mark(this.pic2, "pic2", 278, 57);
            Mark(this.pic22, "pic22", 300, 57);
            Mark(this.pic3, "pic3", 278, 79);
            Mark(this.pic33, "pic33", 300, 79);
            Mark(this.pic15, "pic15", 278, 98);
            Mark(this.pic150, "pic150", 300, 98);
            Mark(this.pic16, "pic16", 278, 122);
            Mark(this.pic160, "pic160", 300, 122);
            Mark(this.pictureEdit1, "pictureEdit1", 278, 144);
            Mark(this.pictureEdit2, "pictureEdit2", 300, 144);
            Mark(this.pic5, "pic5", 278, 166);
            Mark(this.pic55, "pic55", 300, 166);
            Mark(this.pic4, "pic4", 278, 189);
            Mark(this.pic6, "pic6", 644, 33);
            Mark(this.pic7, "pic7", 644, 55);
            // pnl_AdditionalNotes and medit_additionalnotetext (as in frmSelfEmployedIncome2017)
            this.pnl_AdditionalNotes.Controls.Add(this.medit_additionalnotetext);
            this.pnl_AdditionalNotes.Location = new System.Drawing.Point(6, 3514);
            this.pnl_AdditionalNotes.Name = "pnl_AdditionalNotes";
            this.pnl_AdditionalNotes.Size = new System.Drawing.Size(763, 210);
            this.pnl_AdditionalNotes.TabIndex = 209;
            this.pnl_AdditionalNotes.Visible = false;
            this.medit_additionalnotetext.Location = new System.Drawing.Point(29, 57);
            this.medit_additionalnotetext.Name = "medit_additionalnotetext";
            this.medit_additionalnotetext.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.medit_additionalnotetext.Properties.Appearance.Options.UseForeColor = true;
            this.medit_additionalnotetext.Properties.MaxLength = 500;
            this.medit_additionalnotetext.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.medit_additionalnotetext.Size = new System.Drawing.Size(461, 136);
            this.medit_additionalnotetext.TabIndex = 8;
            this.medit_additionalnotetext.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // label152 (as in frmSelfEmployedIncome2017)
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label152.ForeColor = System.Drawing.Color.Black;
            this.label152.Location = new System.Drawing.Point(22, 39);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(281, 13);
            this.label152.TabIndex = 108;
            this.label152.Text = "If required, please enter any additional information here.";
            this.pnl_AdditionalNotes.Controls.Add(this.label152);
            // panelControl12 (as in frmSelfEmployedIncome2017)
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Location = new System.Drawing.Point(2, 5);
            this.panelControl12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(763, 24);
            this.panelControl12.TabIndex = 196;
            this.panelControl12.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            this.pnl_AdditionalNotes.Controls.Add(this.panelControl12);
            // label151 (as in frmSelfEmployedIncome2017)
            this.label151.BackColor = System.Drawing.Color.Transparent;
            this.label151.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label151.ForeColor = System.Drawing.Color.White;
            this.label151.Location = new System.Drawing.Point(2, 2);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(134, 18);
            this.label151.TabIndex = 93;
            this.label151.Text = "Additional Notes";
            this.panelControl12.Controls.Add(this.label151);
            // lbl_DetailAdjProfitSchedule (as in frmSelfEmployedIncome2017)
            this.lbl_DetailAdjProfitSchedule.AutoSize = true;
            this.lbl_DetailAdjProfitSchedule.ContextMenuStrip = this.popupClearSchedule;
            this.lbl_DetailAdjProfitSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_DetailAdjProfitSchedule.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl_DetailAdjProfitSchedule.LinkColor = System.Drawing.Color.Blue;
            this.lbl_DetailAdjProfitSchedule.Location = new System.Drawing.Point(22, 34);
            this.lbl_DetailAdjProfitSchedule.Name = "lbl_DetailAdjProfitSchedule";
            this.lbl_DetailAdjProfitSchedule.Size = new System.Drawing.Size(167, 13);
            this.lbl_DetailAdjProfitSchedule.TabIndex = 206;
            this.lbl_DetailAdjProfitSchedule.TabStop = true;
            this.lbl_DetailAdjProfitSchedule.Tag = "6";
            this.lbl_DetailAdjProfitSchedule.Text = "Detailed Adjusted Profit Schedule";
            this.lbl_DetailAdjProfitSchedule.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_DetailAdjProfitSchedule_LinkClicked);
            this.pnl_Adjustments.Controls.Add(this.lbl_DetailAdjProfitSchedule);
            // PrintSchedule (as in frmSelfEmployedIncome2017)
            this.PrintSchedule.Name = "PrintSchedule";
            this.PrintSchedule.Size = new System.Drawing.Size(152, 22);
            this.PrintSchedule.Text = "Print Schedule";
            this.PrintSchedule.Click += new System.EventHandler(this.PrintSchedule_Click);
            // ClearSchedule (as in frmSelfEmployedIncome2017)
            this.ClearSchedule.Name = "ClearSchedule";
            this.ClearSchedule.Size = new System.Drawing.Size(152, 22);
            this.ClearSchedule.Text = "Clear Schedule";
            this.ClearSchedule.Click += new System.EventHandler(this.ClearSchedule_Click);
            // pnl_Adjustments: between the extracts panel and the profit assessable panel, as tall as
            // the last-year column (panel1) needs.
            this.pnl_Adjustments.Location = new System.Drawing.Point(6, 5342);
            this.pnl_Adjustments.Name = "pnl_Adjustments";
            this.pnl_Adjustments.Size = new System.Drawing.Size(764, 333);
            this.pnl_Adjustments.TabIndex = 208;
            // panel21: the current-year column, row for row beside the last-year column (panel1)
            this.panel21.Location = new System.Drawing.Point(635, 34);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(126, 289);
            this.panel21.TabIndex = 205;
            this.pnl_Adjustments.Controls.Add(this.panel21);
            this.label219.AutoSize = true;
            this.label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label219.ForeColor = System.Drawing.Color.Black;
            this.label219.Location = new System.Drawing.Point(13, 8);
            this.label219.Name = "label219";
            this.label219.TabIndex = 203;
            this.label219.Text = "Current Year";
            this.panel21.Controls.Add(this.label219);
            this.chk_norequiredajusttoprofit_cy.Location = new System.Drawing.Point(15, 30);
            this.chk_norequiredajusttoprofit_cy.Name = "chk_norequiredajusttoprofit_cy";
            this.chk_norequiredajusttoprofit_cy.Properties.Caption = "";
            this.chk_norequiredajusttoprofit_cy.Size = new System.Drawing.Size(17, 19);
            this.chk_norequiredajusttoprofit_cy.TabIndex = 2;
            this.chk_norequiredajusttoprofit_cy.CheckedChanged += new System.EventHandler(this.chk_norequiredajusttoprofit_cy_CheckedChanged);
            this.panel21.Controls.Add(this.chk_norequiredajusttoprofit_cy);
            // Each amount as the sibling years' current-year amounts, with its € sign; the motor
            // expenses box has its handlers in InitializeComponentPart11.
            void Amount(TextEdit txt, string name, Label euro, string euroName, int top, int tabIndex)
            {
                euro.AutoSize = true;
                euro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                euro.ForeColor = System.Drawing.Color.Green;
                euro.Location = new System.Drawing.Point(0, top + 3);
                euro.Name = euroName;
                euro.Text = "€";
                this.panel21.Controls.Add(euro);
                txt.Location = new System.Drawing.Point(14, top);
                txt.Name = name;
                txt.Properties.Appearance.Options.UseTextOptions = true;
                txt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                txt.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
                txt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                txt.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
                txt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                txt.Properties.Mask.EditMask = "#,###,###,##0";
                txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txt.Properties.Mask.PlaceHolder = ' ';
                txt.Properties.Mask.ShowPlaceHolders = false;
                txt.Size = new System.Drawing.Size(112, 20);
                txt.TabIndex = tabIndex;
                if (txt != this.txt_motorexpenseless250_cy)
                {
                    txt.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
                    txt.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
                    txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
                    txt.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
                }
                this.panel21.Controls.Add(txt);
            }
            Amount(this.txt_motorexpenseless250_cy, "txt_motorexpenseless250_cy", this.label146, "label146", 56, 3);
            Amount(this.txt_donation_cy, "txt_donation_cy", this.label148, "label148", 78, 4);
            Amount(this.txt_lightheatphoneless250_cy, "txt_lightheatphoneless250_cy", this.label150, "label150", 100, 5);
            Amount(this.txt_gainssaleassets_cy, "txt_gainssaleassets_cy", this.label147, "label147", 122, 6);
            Amount(this.txt_losssaleassets_cy, "txt_losssaleassets_cy", this.label149, "label149", 144, 7);
            Amount(this.txt_stockrelief666_cy, "txt_stockrelief666_cy", this.label276, "label276", 166, 8);
            Amount(this.txt_stockrelief667B_cy, "txt_stockrelief667B_cy", this.label277, "label277", 188, 9);
            Amount(this.txt_deductionforincreasecarbontax_cy, "txt_deductionforincreasecarbontax_cy", this.label405, "label405", 211, 10);
            Amount(this.txt_otheraddbacks_cy, "txt_otheraddbacks_cy", this.label408, "label408", 234, 11);
            Amount(this.txt_otherdeductions_cy, "txt_otherdeductions_cy", this.label411, "label411", 257, 12);
            // Captions of the no-adjustments tick and of the three adjustment rows below stock relief.
            void Caption(Label label, string name, int top, string text)
            {
                label.AutoSize = true;
                label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                label.ForeColor = System.Drawing.Color.Black;
                label.Location = new System.Drawing.Point(22, top);
                label.Name = name;
                label.Text = text;
                this.pnl_Adjustments.Controls.Add(label);
            }
            Caption(this.label402, "label402", 67, "No adjustments to the profit or loss are required");
            Caption(this.label403, "label403", 248, "Deduction for the increase in carbon tax");
            Caption(this.label406, "label406", 271, "Other add-backs");
            Caption(this.label409, "label409", 294, "Other deductions");
            // panel1 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.panel1);
            // label145 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label145);
            // label280 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label280);
            // label279 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label279);
            // label144 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label144);
            // label143 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label143);
            // panelControl11 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.panelControl11);
            // label142 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label142);
            // label141 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label141);
        }
    }
}
