using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2012
    {
        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // col_TradeNo (as in frmSelfEmployedIncome2014)
            this.col_TradeNo.Caption = "Trade No";
            this.col_TradeNo.FieldName = "tradeno";
            this.col_TradeNo.Name = "col_TradeNo";
            // pnl_Buttons (as in frmSelfEmployedIncome2014)
            this.pnl_Buttons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Buttons.Location = new System.Drawing.Point(0, 0);
            this.pnl_Buttons.Name = "pnl_Buttons";
            this.pnl_Buttons.Size = new System.Drawing.Size(765, 25);
            this.pnl_Buttons.TabIndex = 0;
            // btnCapitalAllowances (as in frmSelfEmployedIncome2014)
            this.btnCapitalAllowances.Location = new System.Drawing.Point(247, 1);
            this.btnCapitalAllowances.Name = "btnCapitalAllowances";
            this.btnCapitalAllowances.Size = new System.Drawing.Size(107, 23);
            this.btnCapitalAllowances.TabIndex = 1;
            this.btnCapitalAllowances.Text = "Capital Allowances" ;
            this.btnCapitalAllowances.Click += new System.EventHandler(this.btnCapitalAllowances_Click);
            this.pnl_Buttons.Controls.Add(this.btnCapitalAllowances);
            // btnDelete (as in frmSelfEmployedIncome2014)
            this.btnDelete.Location = new System.Drawing.Point(165, 1);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete Trade" ;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.pnl_Buttons.Controls.Add(this.btnDelete);
            // btnEdit (as in frmSelfEmployedIncome2014)
            this.btnEdit.Location = new System.Drawing.Point(83, 1);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 23);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "Edit Trade" ;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.pnl_Buttons.Controls.Add(this.btnEdit);
            // btnAdd (as in frmSelfEmployedIncome2014)
            this.btnAdd.Appearance.Options.UseImage = true;
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Location = new System.Drawing.Point(1, 1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add Trade" ;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.pnl_Buttons.Controls.Add(this.btnAdd);
            // pnl_ProfitGains (as in frmSelfEmployedIncome2014)
            this.pnl_ProfitGains.Location = new System.Drawing.Point(6, 1524);
            this.pnl_ProfitGains.Name = "pnl_ProfitGains";
            this.pnl_ProfitGains.Size = new System.Drawing.Size(763, 81);
            this.pnl_ProfitGains.TabIndex = 200;
            this.pnl_ProfitGains.Visible = false;
            // label54 (as in frmSelfEmployedIncome2014)
            this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(22, 45);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(430, 31);
            this.label54.TabIndex = 112;
            this.label54.Text = "Enter the profits or gains attributable to rezoning decisions/relevant planning decisions liable to Income Tax at 80% (S. 644AB)" ;
            this.pnl_ProfitGains.Controls.Add(this.label54);
            // label163 (as in frmSelfEmployedIncome2014)
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label163.ForeColor = System.Drawing.Color.Green;
            this.label163.Location = new System.Drawing.Point(635, 50);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(13, 13);
            this.label163.TabIndex = 110;
            this.label163.Text = "€" ;
            this.pnl_ProfitGains.Controls.Add(this.label163);
            // txt_rezoninggains (as in frmSelfEmployedIncome2014)
            this.pnl_ProfitGains.Controls.Add(this.txt_rezoninggains);
            // panelControl17 (as in frmSelfEmployedIncome2014)
            this.pnl_ProfitGains.Controls.Add(this.panelControl17);
            // label248 (as in frmSelfEmployedIncome2014)
            this.label248.BackColor = System.Drawing.Color.Transparent;
            this.label248.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label248.ForeColor = System.Drawing.Color.White;
            this.label248.Location = new System.Drawing.Point(4, 3);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(752, 17);
            this.label248.TabIndex = 93;
            this.label248.Text = "Profits or gains attributable to rezoning decisions/relevant planning decisions" ;
            this.panelControl17.Controls.Add(this.label248);
            // pic14 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic14);
            // pic133 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic133);
            // pic13 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic13);
            // pic122 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic122);
            // pic12 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic12);
            // pic110 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic110);
            // pic10 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic10);
            // pic99 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic99);
            // pic9 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic9);
            // pic88 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic88);
            // pic8 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic8);
            // pic77 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic77);
            // pic7 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic7);
            // pic6 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic6);
            // pic55 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic55);
            // pic5 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic5);
            // pic4 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic4);
            // pic18 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic18);
            // pic160 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic160);
            // pic16 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic16);
            // pic150 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic150);
            // pic15 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic15);
            // pic33 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic33);
            // pic3 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic3);
            // pic22 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic22);
            // pic2 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic2);
            // pic1 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic1);
            // linkLabel10 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel10);
            // linkLabel17 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel17);
            // linkLabel15 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel15);
            // linkLabel14 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel14);
            // linkLabel3 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel3);
            // linkLabel12 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel12);
            // linkLabel13 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel13);
            // linkLabel11 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel11);
            // linkLabel9 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel9);
            // linkLabel8 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel8);
            // linkLabel5 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel5);
            // linkLabel6 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel6);
            // linkLabel7 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel7);
            // linkLabel4 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel4);
            // linkLabel2 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel2);
            // linkLabel1 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel1);
            // pnl_Link (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Location = new System.Drawing.Point(6, 10);
            this.pnl_Link.Name = "pnl_Link";
            this.pnl_Link.Size = new System.Drawing.Size(699, 216);
            this.pnl_Link.TabIndex = 210;
            // The links and status marks that pnl_Link holds, placed as in frmSelfEmployedIncome2011 and
            // frmSelfEmployedIncome2014: each mark is a 16 x 16 picture beside its link, hidden until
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
            Link(this.linkLabel1, "linkLabel1", 10, 12, "1", "Trade Details", this.linkLabel1_Click);
            Link(this.linkLabel2, "linkLabel2", 10, 33, "1", "Profit assessable in 2012", this.linkLabel1_Click);
            Link(this.linkLabel3, "linkLabel3", 10, 55, "2", "Capital Allowances for the year 2012", this.linkLabel2_Click);
            Link(this.linkLabel14, "linkLabel14", 10, 77, "2", "Losses", this.linkLabel2_Click);
            Link(this.linkLabel15, "linkLabel15", 10, 98, "2", "Unused losses from a prior year", this.linkLabel2_Click);
            Link(this.linkLabel5, "linkLabel5", 10, 120, "3", "PSWT", this.linkLabel3_Click);
            Link(this.linkLabel4, "linkLabel4", 10, 175, "3", "Review of Income Tax Year 2011", this.linkLabel3_Click);
            Link(this.linkLabel17, "linkLabel17", 605, 3, "3", "Profits or Gains Attributable to Rezoning", this.linkLabel3_Click);
            this.linkLabel17.Visible = false;
            Link(this.linkLabel6, "linkLabel6", 353, 12, "3", "Extracts From Accounts", this.linkLabel3_Click);
            Link(this.linkLabel7, "linkLabel7", 353, 33, "4", "Income", this.linkLabel4_Click);
            Link(this.linkLabel8, "linkLabel8", 353, 54, "4", "Trading Account Items", this.linkLabel4_Click);
            Link(this.linkLabel9, "linkLabel9", 353, 75, "4", "Expenses and Deductions", this.linkLabel4_Click);
            Link(this.linkLabel10, "linkLabel10", 353, 97, "5", "Capital Account and Balance Sheet Items ", this.linkLabel5_Click);
            Link(this.linkLabel11, "linkLabel11", 353, 119, "6", "Extracts from Adjusted Profit Computation", this.linkLabel6_Click);
            Link(this.linkLabel12, "linkLabel12", 353, 141, "6", "Adjustments", this.linkLabel6_Click);
            Link(this.linkLabel13, "linkLabel13", 353, 162, "6", "Additional Notes", this.linkLabel6_Click);
            Mark(this.pic1, "pic1", 278, 12);
            Mark(this.pic2, "pic2", 278, 33);
            Mark(this.pic22, "pic22", 300, 33);
            Mark(this.pic3, "pic3", 278, 55);
            Mark(this.pic33, "pic33", 300, 55);
            Mark(this.pic15, "pic15", 278, 77);
            Mark(this.pic150, "pic150", 300, 77);
            Mark(this.pic16, "pic16", 278, 98);
            Mark(this.pic160, "pic160", 300, 98);
            Mark(this.pic5, "pic5", 278, 120);
            Mark(this.pic55, "pic55", 300, 120);
            Mark(this.pic18, "pic18", 278, 142);
            Mark(this.pic4, "pic4", 278, 175);
            Mark(this.pic6, "pic6", 644, 12);
            Mark(this.pic7, "pic7", 644, 33);
            Mark(this.pic77, "pic77", 666, 33);
            Mark(this.pic8, "pic8", 644, 54);
            Mark(this.pic88, "pic88", 666, 54);
            Mark(this.pic9, "pic9", 644, 75);
            Mark(this.pic99, "pic99", 666, 75);
            Mark(this.pic10, "pic10", 644, 97);
            Mark(this.pic110, "pic110", 666, 97);
            Mark(this.pic12, "pic12", 644, 119);
            Mark(this.pic122, "pic122", 666, 119);
            Mark(this.pic13, "pic13", 644, 141);
            Mark(this.pic133, "pic133", 666, 141);
            Mark(this.pic14, "pic14", 644, 162);
            // medit_additionalnotetext (as in frmSelfEmployedIncome2010)
            this.pnl_AdditionalNotes.Controls.Add(this.medit_additionalnotetext);
            // pnl_AdditionalNotes and medit_additionalnotetext (as in frmSelfEmployedIncome2020)
            this.pnl_AdditionalNotes.Location = new System.Drawing.Point(6, 3514);
            this.pnl_AdditionalNotes.Name = "pnl_AdditionalNotes";
            this.pnl_AdditionalNotes.Size = new System.Drawing.Size(763, 210);
            this.pnl_AdditionalNotes.TabIndex = 209;
            this.pnl_AdditionalNotes.Visible = false;
            this.medit_additionalnotetext.Location = new System.Drawing.Point(29, 57);
            this.medit_additionalnotetext.Name = "medit_additionalnotetext";
            this.medit_additionalnotetext.Size = new System.Drawing.Size(461, 136);
            this.medit_additionalnotetext.TabIndex = 8;
            // label152 (as in frmSelfEmployedIncome2010)
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label152.ForeColor = System.Drawing.Color.Black;
            this.label152.Location = new System.Drawing.Point(22, 39);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(281, 13);
            this.label152.TabIndex = 108;
            this.label152.Text = "If required, please enter any additional information here.";
            this.pnl_AdditionalNotes.Controls.Add(this.label152);
            // panelControl12 (as in frmSelfEmployedIncome2010)
            this.pnl_AdditionalNotes.Controls.Add(this.panelControl12);
            this.panelControl12.Location = new System.Drawing.Point(2, 5);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(763, 24);
            // label151 (as in frmSelfEmployedIncome2010)
            this.label151.BackColor = System.Drawing.Color.Transparent;
            this.label151.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label151.ForeColor = System.Drawing.Color.White;
            this.label151.Location = new System.Drawing.Point(2, 2);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(134, 18);
            this.label151.TabIndex = 93;
            this.label151.Text = "Additional Notes";
            this.panelControl12.Controls.Add(this.label151);
            // pnl_Adjustments (as in frmSelfEmployedIncome2014, whose nine adjustment rows it has)
            this.pnl_Adjustments.Location = new System.Drawing.Point(6, 2931);
            this.pnl_Adjustments.Name = "pnl_Adjustments";
            this.pnl_Adjustments.Size = new System.Drawing.Size(763, 250);
            this.pnl_Adjustments.TabIndex = 208;
            this.pnl_Adjustments.Visible = false;
            // lbl_DetailAdjProfitSchedule (as in frmSelfEmployedIncome2010)
            this.lbl_DetailAdjProfitSchedule.AutoSize = true;
            this.lbl_DetailAdjProfitSchedule.ContextMenuStrip = this.popupClearSchedule;
            this.lbl_DetailAdjProfitSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_DetailAdjProfitSchedule.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // PrintSchedule (as in frmSelfEmployedIncome2013)
            this.PrintSchedule.Name = "PrintSchedule";
            this.PrintSchedule.Size = new System.Drawing.Size(152, 22);
            this.PrintSchedule.Text = "Print Schedule";
            this.PrintSchedule.Click += new System.EventHandler(this.PrintSchedule_Click);
            // panel21 (as in frmSelfEmployedIncome2014)
            this.panel21.Location = new System.Drawing.Point(635, 34);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(126, 211);
            this.panel21.TabIndex = 205;
            this.pnl_Adjustments.Controls.Add(this.panel21);
            // label219 (as in frmSelfEmployedIncome2010)
            this.label219.AutoSize = true;
            this.label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label219.ForeColor = System.Drawing.Color.Black;
            this.label219.Location = new System.Drawing.Point(9, 8);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(79, 13);
            this.label219.TabIndex = 203;
            this.label219.Text = "Current Year";
            this.panel21.Controls.Add(this.label219);
            // label150 (as in frmSelfEmployedIncome2010)
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.ForeColor = System.Drawing.Color.Green;
            this.label150.Location = new System.Drawing.Point(0, 74);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(13, 13);
            this.label150.TabIndex = 110;
            this.label150.Text = "€";
            this.panel21.Controls.Add(this.label150);
            // label278 (as in frmSelfEmployedIncome2016)
            this.label278.AutoSize = true;
            this.label278.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label278.ForeColor = System.Drawing.Color.Green;
            this.label278.Location = new System.Drawing.Point(0, 183);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(13, 13);
            this.label278.TabIndex = 110;
            this.label278.Text = "€";
            this.panel21.Controls.Add(this.label278);
            // label277 (as in frmSelfEmployedIncome2016)
            this.label277.AutoSize = true;
            this.label277.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label277.ForeColor = System.Drawing.Color.Green;
            this.label277.Location = new System.Drawing.Point(0, 161);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(13, 13);
            this.label277.TabIndex = 110;
            this.label277.Text = "€";
            this.panel21.Controls.Add(this.label277);
            // label276 (as in frmSelfEmployedIncome2016)
            this.label276.AutoSize = true;
            this.label276.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label276.ForeColor = System.Drawing.Color.Green;
            this.label276.Location = new System.Drawing.Point(0, 139);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(13, 13);
            this.label276.TabIndex = 110;
            this.label276.Text = "€";
            this.panel21.Controls.Add(this.label276);
            // label149 (as in frmSelfEmployedIncome2010)
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label149.ForeColor = System.Drawing.Color.Green;
            this.label149.Location = new System.Drawing.Point(0, 118);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(13, 13);
            this.label149.TabIndex = 110;
            this.label149.Text = "€";
            this.panel21.Controls.Add(this.label149);
            // label148 (as in frmSelfEmployedIncome2010)
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label148.ForeColor = System.Drawing.Color.Green;
            this.label148.Location = new System.Drawing.Point(0, 52);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(13, 13);
            this.label148.TabIndex = 110;
            this.label148.Text = "€";
            this.panel21.Controls.Add(this.label148);
            // label147 (as in frmSelfEmployedIncome2010)
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label147.ForeColor = System.Drawing.Color.Green;
            this.label147.Location = new System.Drawing.Point(0, 96);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(13, 13);
            this.label147.TabIndex = 110;
            this.label147.Text = "€";
            this.panel21.Controls.Add(this.label147);
            // label146 (as in frmSelfEmployedIncome2010)
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label146.ForeColor = System.Drawing.Color.Green;
            this.label146.Location = new System.Drawing.Point(0, 29);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(13, 13);
            this.label146.TabIndex = 110;
            this.label146.Text = "€";
            this.panel21.Controls.Add(this.label146);
            // txt_lightheatphoneless250_cy (as in frmSelfEmployedIncome2013)
            this.txt_lightheatphoneless250_cy.Location = new System.Drawing.Point(13, 70);
            this.txt_lightheatphoneless250_cy.Size = new System.Drawing.Size(112, 20);
            this.panel21.Controls.Add(this.txt_lightheatphoneless250_cy);
            // txt_stockrelief667C_cy (as in frmSelfEmployedIncome2013)
            this.txt_stockrelief667C_cy.Location = new System.Drawing.Point(13, 180);
            this.txt_stockrelief667C_cy.Size = new System.Drawing.Size(112, 20);
            this.panel21.Controls.Add(this.txt_stockrelief667C_cy);
            // txt_stockrelief667B_cy (as in frmSelfEmployedIncome2013)
            this.txt_stockrelief667B_cy.Location = new System.Drawing.Point(13, 158);
            this.panel21.Controls.Add(this.txt_stockrelief667B_cy);
            // txt_stockrelief666_cy (as in frmSelfEmployedIncome2013)
            this.panel21.Controls.Add(this.txt_stockrelief666_cy);
            // txt_losssaleassets_cy (as in frmSelfEmployedIncome2013)
            this.panel21.Controls.Add(this.txt_losssaleassets_cy);
            // txt_donation_cy (as in frmSelfEmployedIncome2013)
            this.panel21.Controls.Add(this.txt_donation_cy);
            // txt_gainssaleassets_cy (as in frmSelfEmployedIncome2013)
            this.panel21.Controls.Add(this.txt_gainssaleassets_cy);
            // txt_motorexpenseless250_cy (as in frmSelfEmployedIncome2013)
            this.panel21.Controls.Add(this.txt_motorexpenseless250_cy);
            // panel1 (as in frmSelfEmployedIncome2010)
            this.pnl_Adjustments.Controls.Add(this.panel1);
            // label145 (as in frmSelfEmployedIncome2010)
            this.pnl_Adjustments.Controls.Add(this.label145);
            // label281 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label281);
            // label280 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label280);
            // label279 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label279);
            // label144 (as in frmSelfEmployedIncome2010)
            this.pnl_Adjustments.Controls.Add(this.label144);
            // label143 (as in frmSelfEmployedIncome2010)
            this.pnl_Adjustments.Controls.Add(this.label143);
            // panelControl11 (as in frmSelfEmployedIncome2013)
            this.pnl_Adjustments.Controls.Add(this.panelControl11);
            // label142 (as in frmSelfEmployedIncome2010)
            this.pnl_Adjustments.Controls.Add(this.label142);
            // label141 (as in frmSelfEmployedIncome2010)
            this.pnl_Adjustments.Controls.Add(this.label141);
        }
    }
}
