using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2014
    {
        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // pic33 (as in frmSelfEmployedIncome2016)
            this.pic33.Location = new System.Drawing.Point(300, 55);
            this.pic33.Name = "pic33";
            this.pic33.Size = new System.Drawing.Size(16, 16);
            this.pic33.TabIndex = 1;
            this.pic33.Visible = false;
            // pic3 (as in frmSelfEmployedIncome2016)
            this.pic3.Location = new System.Drawing.Point(278, 55);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(16, 16);
            this.pic3.TabIndex = 1;
            this.pic3.Visible = false;
            // pic22 (as in frmSelfEmployedIncome2016)
            this.pic22.Location = new System.Drawing.Point(300, 33);
            this.pic22.Name = "pic22";
            this.pic22.Size = new System.Drawing.Size(16, 16);
            this.pic22.TabIndex = 1;
            this.pic22.Visible = false;
            // pic2 (as in frmSelfEmployedIncome2016)
            this.pic2.Location = new System.Drawing.Point(278, 33);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(16, 16);
            this.pic2.TabIndex = 1;
            this.pic2.Visible = false;
            // pic160 (as in frmSelfEmployedIncome2016)
            this.pic160.Location = new System.Drawing.Point(300, 98);
            this.pic160.Name = "pic160";
            this.pic160.Size = new System.Drawing.Size(16, 16);
            this.pic160.TabIndex = 1;
            this.pic160.Visible = false;
            // pic16 (as in frmSelfEmployedIncome2016)
            this.pic16.Location = new System.Drawing.Point(278, 98);
            this.pic16.Name = "pic16";
            this.pic16.Size = new System.Drawing.Size(16, 16);
            this.pic16.TabIndex = 1;
            this.pic16.Visible = false;
            // pic150 (as in frmSelfEmployedIncome2016)
            this.pic150.Location = new System.Drawing.Point(300, 74);
            this.pic150.Name = "pic150";
            this.pic150.Size = new System.Drawing.Size(16, 16);
            this.pic150.TabIndex = 1;
            this.pic150.Visible = false;
            // pic15 (as in frmSelfEmployedIncome2016)
            this.pic15.Location = new System.Drawing.Point(278, 74);
            this.pic15.Name = "pic15";
            this.pic15.Size = new System.Drawing.Size(16, 16);
            this.pic15.TabIndex = 1;
            this.pic15.Visible = false;
            // pic1 (as in frmSelfEmployedIncome2016)
            this.pic1.Location = new System.Drawing.Point(278, 12);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(16, 16);
            this.pic1.TabIndex = 1;
            this.pic1.Visible = false;
            // pictureEdit2 (as in frmSelfEmployedIncome2016)
            this.pictureEdit2.Location = new System.Drawing.Point(300, 120);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit2.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit2.TabIndex = 1;
            this.pictureEdit2.Visible = false;
            // pictureEdit1 (as in frmSelfEmployedIncome2016)
            this.pictureEdit1.Location = new System.Drawing.Point(278, 120);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit1.TabIndex = 1;
            this.pictureEdit1.Visible = false;
            // linkLabel10 (as in frmSelfEmployedIncome2016)
            this.linkLabel10.AutoSize = true;
            this.linkLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel10.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel10.Location = new System.Drawing.Point(353, 120);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(246, 16);
            this.linkLabel10.TabIndex = 0;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Tag = "5";
            this.linkLabel10.Text = "Capital Account and Balance Sheet Items ";
            this.linkLabel10.Click += new System.EventHandler(this.linkLabel5_Click);
            // linkLabel17 (as in frmSelfEmployedIncome2015)
            this.linkLabel17.AutoSize = true;
            this.linkLabel17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) ( 0 )));
            this.linkLabel17.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel17.Location = new System.Drawing.Point(605, 3);
            this.linkLabel17.Name = "linkLabel17";
            this.linkLabel17.Size = new System.Drawing.Size(236, 16);
            this.linkLabel17.TabIndex = 0;
            this.linkLabel17.TabStop = true;
            this.linkLabel17.Tag = "3";
            this.linkLabel17.Text = "Profits or Gains Attributable to Rezoning";
            this.linkLabel17.Visible = false;
            this.linkLabel17.Click += new System.EventHandler(this.linkLabel3_Click);
            // linkLabel18 (as in frmSelfEmployedIncome2016)
            this.linkLabel18.AutoSize = true;
            this.linkLabel18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel18.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel18.Location = new System.Drawing.Point(10, 120);
            this.linkLabel18.Name = "linkLabel18";
            this.linkLabel18.Size = new System.Drawing.Size(124, 16);
            this.linkLabel18.TabIndex = 0;
            this.linkLabel18.TabStop = true;
            this.linkLabel18.Tag = "2";
            this.linkLabel18.Text = "Terminal Loss Relief";
            this.linkLabel18.Click += new System.EventHandler(this.linkLabel3_Click);
            // linkLabel15 (as in frmSelfEmployedIncome2016)
            this.linkLabel15.AutoSize = true;
            this.linkLabel15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel15.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel15.Location = new System.Drawing.Point(10, 98);
            this.linkLabel15.Name = "linkLabel15";
            this.linkLabel15.Size = new System.Drawing.Size(191, 16);
            this.linkLabel15.TabIndex = 0;
            this.linkLabel15.TabStop = true;
            this.linkLabel15.Tag = "2";
            this.linkLabel15.Text = "Unused losses from a prior year";
            this.linkLabel15.Click += new System.EventHandler(this.linkLabel2_Click);
            // linkLabel14 (as in frmSelfEmployedIncome2016)
            this.linkLabel14.AutoSize = true;
            this.linkLabel14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel14.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel14.Location = new System.Drawing.Point(10, 77);
            this.linkLabel14.Name = "linkLabel14";
            this.linkLabel14.Size = new System.Drawing.Size(46, 16);
            this.linkLabel14.TabIndex = 0;
            this.linkLabel14.TabStop = true;
            this.linkLabel14.Tag = "2";
            this.linkLabel14.Text = "Losses";
            this.linkLabel14.Click += new System.EventHandler(this.linkLabel2_Click);
            // linkLabel3 (as in frmSelfEmployedIncome2016)
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel3.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel3.Location = new System.Drawing.Point(10, 55);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(218, 16);
            this.linkLabel3.TabIndex = 0;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Tag = "2";
            this.linkLabel3.Text = "Capital Allowances for the year 2014";
            this.linkLabel3.Click += new System.EventHandler(this.linkLabel2_Click);
            // linkLabel12 (as in frmSelfEmployedIncome2016)
            this.linkLabel12.AutoSize = true;
            this.linkLabel12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel12.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel12.Location = new System.Drawing.Point(353, 164);
            this.linkLabel12.Name = "linkLabel12";
            this.linkLabel12.Size = new System.Drawing.Size(79, 16);
            this.linkLabel12.TabIndex = 0;
            this.linkLabel12.TabStop = true;
            this.linkLabel12.Tag = "6";
            this.linkLabel12.Text = "Adjustments";
            this.linkLabel12.Click += new System.EventHandler(this.linkLabel6_Click);
            // linkLabel13 (as in frmSelfEmployedIncome2016)
            this.linkLabel13.AutoSize = true;
            this.linkLabel13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel13.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel13.Location = new System.Drawing.Point(353, 185);
            this.linkLabel13.Name = "linkLabel13";
            this.linkLabel13.Size = new System.Drawing.Size(100, 16);
            this.linkLabel13.TabIndex = 0;
            this.linkLabel13.TabStop = true;
            this.linkLabel13.Tag = "6";
            this.linkLabel13.Text = "Additional Notes";
            this.linkLabel13.Click += new System.EventHandler(this.linkLabel6_Click);
            // linkLabel11 (as in frmSelfEmployedIncome2016)
            this.linkLabel11.AutoSize = true;
            this.linkLabel11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel11.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel11.Location = new System.Drawing.Point(353, 142);
            this.linkLabel11.Name = "linkLabel11";
            this.linkLabel11.Size = new System.Drawing.Size(248, 16);
            this.linkLabel11.TabIndex = 0;
            this.linkLabel11.TabStop = true;
            this.linkLabel11.Tag = "6";
            this.linkLabel11.Text = "Extracts from Adjusted Profit Computation";
            this.linkLabel11.Click += new System.EventHandler(this.linkLabel6_Click);
            // linkLabel9 (as in frmSelfEmployedIncome2016)
            this.linkLabel9.AutoSize = true;
            this.linkLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel9.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel9.Location = new System.Drawing.Point(353, 98);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(152, 16);
            this.linkLabel9.TabIndex = 0;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Tag = "4";
            this.linkLabel9.Text = "Expenses and Deductions";
            this.linkLabel9.Click += new System.EventHandler(this.linkLabel4_Click);
            // linkLabel8 (as in frmSelfEmployedIncome2016)
            this.linkLabel8.AutoSize = true;
            this.linkLabel8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel8.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel8.Location = new System.Drawing.Point(353, 77);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(137, 16);
            this.linkLabel8.TabIndex = 0;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Tag = "4";
            this.linkLabel8.Text = "Trading Account Items";
            this.linkLabel8.Click += new System.EventHandler(this.linkLabel4_Click);
            // linkLabel5 (as in frmSelfEmployedIncome2016)
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel5.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel5.Location = new System.Drawing.Point(10, 142);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(43, 16);
            this.linkLabel5.TabIndex = 0;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Tag = "3";
            this.linkLabel5.Text = "PSWT";
            this.linkLabel5.Click += new System.EventHandler(this.linkLabel3_Click);
            // linkLabel6 (as in frmSelfEmployedIncome2016)
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel6.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel6.Location = new System.Drawing.Point(353, 33);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(142, 16);
            this.linkLabel6.TabIndex = 0;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Tag = "3";
            this.linkLabel6.Text = "Extracts From Accounts";
            this.linkLabel6.Click += new System.EventHandler(this.linkLabel3_Click);
            // linkLabel7 (as in frmSelfEmployedIncome2016)
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel7.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel7.Location = new System.Drawing.Point(353, 55);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(50, 16);
            this.linkLabel7.TabIndex = 0;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Tag = "4";
            this.linkLabel7.Text = "Income";
            this.linkLabel7.Click += new System.EventHandler(this.linkLabel4_Click);
            // linkLabel4 (as in frmSelfEmployedIncome2016)
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel4.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel4.Location = new System.Drawing.Point(10, 175);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(197, 16);
            this.linkLabel4.TabIndex = 0;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Tag = "3";
            this.linkLabel4.Text = "Review of Income Tax Year 2013";
            this.linkLabel4.Click += new System.EventHandler(this.linkLabel3_Click);
            // linkLabel2 (as in frmSelfEmployedIncome2016)
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel2.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel2.Location = new System.Drawing.Point(10, 33);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(150, 16);
            this.linkLabel2.TabIndex = 0;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Tag = "1";
            this.linkLabel2.Text = "Profit assessable in 2014";
            this.linkLabel2.Click += new System.EventHandler(this.linkLabel1_Click);
            // linkLabel1 (as in frmSelfEmployedIncome2016)
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel1.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel1.Location = new System.Drawing.Point(10, 12);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(84, 16);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Tag = "1";
            this.linkLabel1.Text = "Trade Details";
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            // pnl_AdditionalNotes (as in frmSelfEmployedIncome2016)
            this.pnl_AdditionalNotes.Location = new System.Drawing.Point(6, 3514);
            this.pnl_AdditionalNotes.Name = "pnl_AdditionalNotes";
            this.pnl_AdditionalNotes.Size = new System.Drawing.Size(763, 210);
            this.pnl_AdditionalNotes.TabIndex = 209;
            this.pnl_AdditionalNotes.Visible = false;
            // medit_additionalnotetext (as in frmSelfEmployedIncome2016)
            // medit_additionalnotetext (as in frmSelfEmployedIncome2016)
            this.medit_additionalnotetext.Location = new System.Drawing.Point(29, 57);
            this.medit_additionalnotetext.Name = "medit_additionalnotetext";
            this.medit_additionalnotetext.Size = new System.Drawing.Size(461, 136);
            this.medit_additionalnotetext.TabIndex = 8;
            this.pnl_AdditionalNotes.Controls.Add(this.medit_additionalnotetext);
            // label152 (as in frmSelfEmployedIncome2016)
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label152.ForeColor = System.Drawing.Color.Black;
            this.label152.Location = new System.Drawing.Point(22, 39);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(281, 13);
            this.label152.TabIndex = 108;
            this.label152.Text = "If required, please enter any additional information here.";
            this.pnl_AdditionalNotes.Controls.Add(this.label152);
            // panelControl12 (as in frmSelfEmployedIncome2016)
            // panelControl12 (as in frmSelfEmployedIncome2016)
            this.panelControl12.Location = new System.Drawing.Point(2, 5);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(763, 24);
            this.panelControl12.TabIndex = 196;
            this.pnl_AdditionalNotes.Controls.Add(this.panelControl12);
            // label151 (as in frmSelfEmployedIncome2016)
            this.label151.BackColor = System.Drawing.Color.Transparent;
            this.label151.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label151.ForeColor = System.Drawing.Color.White;
            this.label151.Location = new System.Drawing.Point(2, 2);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(134, 18);
            this.label151.TabIndex = 93;
            this.label151.Text = "Additional Notes";
            this.panelControl12.Controls.Add(this.label151);
            // pnl_Adjustments (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Location = new System.Drawing.Point(6, 3228);
            this.pnl_Adjustments.Name = "pnl_Adjustments";
            this.pnl_Adjustments.Size = new System.Drawing.Size(763, 250);
            this.pnl_Adjustments.TabIndex = 208;
            this.pnl_Adjustments.Visible = false;
            // lbl_DetailAdjProfitSchedule (as in frmSelfEmployedIncome2016)
            this.lbl_DetailAdjProfitSchedule.AutoSize = true;
            this.lbl_DetailAdjProfitSchedule.ContextMenuStrip = this.popupClearSchedule;
            this.lbl_DetailAdjProfitSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_DetailAdjProfitSchedule.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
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
            // ClearSchedule (as in frmSelfEmployedIncome2013)
            this.ClearSchedule.Name = "ClearSchedule";
            this.ClearSchedule.Size = new System.Drawing.Size(152, 22);
            this.ClearSchedule.Text = "Clear Schedule";
            this.ClearSchedule.Click += new System.EventHandler(this.ClearSchedule_Click);
            // panel21 (as in frmSelfEmployedIncome2016)
            this.panel21.Location = new System.Drawing.Point(635 , 34);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(126 , 211);
            this.panel21.TabIndex = 205;
            this.pnl_Adjustments.Controls.Add(this.panel21);
            // label219 (as in frmSelfEmployedIncome2016)
            this.label219.AutoSize = true;
            this.label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label219.ForeColor = System.Drawing.Color.Black;
            this.label219.Location = new System.Drawing.Point(9, 8);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(79, 13);
            this.label219.TabIndex = 203;
            this.label219.Text = "Current Year";
            this.panel21.Controls.Add(this.label219);
            // label150 (as in frmSelfEmployedIncome2016)
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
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
            // label149 (as in frmSelfEmployedIncome2016)
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label149.ForeColor = System.Drawing.Color.Green;
            this.label149.Location = new System.Drawing.Point(0, 118);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(13, 13);
            this.label149.TabIndex = 110;
            this.label149.Text = "€";
            this.panel21.Controls.Add(this.label149);
            // label148 (as in frmSelfEmployedIncome2016)
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label148.ForeColor = System.Drawing.Color.Green;
            this.label148.Location = new System.Drawing.Point(0, 52);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(13, 13);
            this.label148.TabIndex = 110;
            this.label148.Text = "€";
            this.panel21.Controls.Add(this.label148);
            // label147 (as in frmSelfEmployedIncome2016)
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label147.ForeColor = System.Drawing.Color.Green;
            this.label147.Location = new System.Drawing.Point(0, 96);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(13, 13);
            this.label147.TabIndex = 110;
            this.label147.Text = "€";
            this.panel21.Controls.Add(this.label147);
            // label146 (as in frmSelfEmployedIncome2016)
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label146.ForeColor = System.Drawing.Color.Green;
            this.label146.Location = new System.Drawing.Point(0, 29);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(13, 13);
            this.label146.TabIndex = 110;
            this.label146.Text = "€";
            this.panel21.Controls.Add(this.label146);
            // txt_lightheatphoneless250_cy (as in frmSelfEmployedIncome2013)
            // txt_lightheatphoneless250_cy (as in frmSelfEmployedIncome2016)
            this.txt_lightheatphoneless250_cy.Location = new System.Drawing.Point(13, 70);
            this.txt_lightheatphoneless250_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_lightheatphoneless250_cy.Name = "txt_lightheatphoneless250_cy";
            this.txt_lightheatphoneless250_cy.Size = new System.Drawing.Size(112 , 20);
            this.txt_lightheatphoneless250_cy.TabIndex = 5;
            this.panel21.Controls.Add(this.txt_lightheatphoneless250_cy);
            // txt_stockrelief667C_cy (as in frmSelfEmployedIncome2013)
            // txt_stockrelief667C_cy (as in frmSelfEmployedIncome2016)
            this.txt_stockrelief667C_cy.Location = new System.Drawing.Point(13, 180);
            this.txt_stockrelief667C_cy.Name = "txt_stockrelief667C_cy";
            this.txt_stockrelief667C_cy.Size = new System.Drawing.Size(112 , 20);
            this.txt_stockrelief667C_cy.TabIndex = 7;
            this.panel21.Controls.Add(this.txt_stockrelief667C_cy);
            // txt_stockrelief667B_cy (as in frmSelfEmployedIncome2013)
            // txt_stockrelief667B_cy (as in frmSelfEmployedIncome2016)
            this.txt_stockrelief667B_cy.Location = new System.Drawing.Point(13, 158);
            this.txt_stockrelief667B_cy.Name = "txt_stockrelief667B_cy";
            this.txt_stockrelief667B_cy.Size = new System.Drawing.Size(112 , 20);
            this.txt_stockrelief667B_cy.TabIndex = 7;
            this.panel21.Controls.Add(this.txt_stockrelief667B_cy);
            // txt_stockrelief666_cy (as in frmSelfEmployedIncome2013)
            // txt_stockrelief666_cy (as in frmSelfEmployedIncome2016)
            this.txt_stockrelief666_cy.Location = new System.Drawing.Point(13, 136);
            this.txt_stockrelief666_cy.Name = "txt_stockrelief666_cy";
            this.txt_stockrelief666_cy.Size = new System.Drawing.Size(112 , 20);
            this.txt_stockrelief666_cy.TabIndex = 7;
            this.panel21.Controls.Add(this.txt_stockrelief666_cy);
            // txt_losssaleassets_cy (as in frmSelfEmployedIncome2013)
            // txt_losssaleassets_cy (as in frmSelfEmployedIncome2016)
            this.txt_losssaleassets_cy.Location = new System.Drawing.Point(13, 114);
            this.txt_losssaleassets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_losssaleassets_cy.Name = "txt_losssaleassets_cy";
            this.txt_losssaleassets_cy.Size = new System.Drawing.Size(112 , 20);
            this.txt_losssaleassets_cy.TabIndex = 7;
            this.panel21.Controls.Add(this.txt_losssaleassets_cy);
            // txt_donation_cy (as in frmSelfEmployedIncome2013)
            // txt_donation_cy (as in frmSelfEmployedIncome2016)
            this.txt_donation_cy.Location = new System.Drawing.Point(13, 48);
            this.txt_donation_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_donation_cy.Name = "txt_donation_cy";
            this.txt_donation_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_donation_cy.TabIndex = 4;
            this.panel21.Controls.Add(this.txt_donation_cy);
            // txt_gainssaleassets_cy (as in frmSelfEmployedIncome2013)
            // txt_gainssaleassets_cy (as in frmSelfEmployedIncome2016)
            this.txt_gainssaleassets_cy.Location = new System.Drawing.Point(13, 92);
            this.txt_gainssaleassets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_gainssaleassets_cy.Name = "txt_gainssaleassets_cy";
            this.txt_gainssaleassets_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_gainssaleassets_cy.TabIndex = 6;
            this.panel21.Controls.Add(this.txt_gainssaleassets_cy);
            // txt_motorexpenseless250_cy (as in frmSelfEmployedIncome2013)
            // txt_motorexpenseless250_cy (as in frmSelfEmployedIncome2016)
            this.txt_motorexpenseless250_cy.Location = new System.Drawing.Point(13, 26);
            this.txt_motorexpenseless250_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_motorexpenseless250_cy.Name = "txt_motorexpenseless250_cy";
            this.txt_motorexpenseless250_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_motorexpenseless250_cy.TabIndex = 3;
            this.panel21.Controls.Add(this.txt_motorexpenseless250_cy);
            // panel1 (as in frmSelfEmployedIncome2016)
            panel1.Location = new Point(484, 34);
            panel1.Name = "panel1";
            panel1.Size = new Size(135, 211);
            panel1.TabIndex = 204;
            this.pnl_Adjustments.Controls.Add(this.panel1);
            // label218 (as in frmSelfEmployedIncome2016)
            label218.AutoSize = true;
            label218.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label218.ForeColor = Color.Black;
            label218.Location = new Point(18, 8);
            label218.Name = "label218";
            label218.Size = new Size(60, 13);
            label218.TabIndex = 202;
            label218.Text = "Last Year";
            panel1.Controls.Add(label218);
            // label217 (as in frmSelfEmployedIncome2016)
            label217.AutoSize = true;
            label217.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label217.ForeColor = Color.Green;
            label217.Location = new Point(7, 74);
            label217.Name = "label217";
            label217.Size = new Size(13, 13);
            label217.TabIndex = 110;
            label217.Text = "€";
            panel1.Controls.Add(label217);
            // label275 (as in frmSelfEmployedIncome2016)
            label275.AutoSize = true;
            label275.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label275.ForeColor = Color.Green;
            label275.Location = new Point(7, 183);
            label275.Name = "label275";
            label275.Size = new Size(13, 13);
            label275.TabIndex = 110;
            label275.Text = "€";
            panel1.Controls.Add(label275);
            // label274 (as in frmSelfEmployedIncome2016)
            label274.AutoSize = true;
            label274.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label274.ForeColor = Color.Green;
            label274.Location = new Point(7, 161);
            label274.Name = "label274";
            label274.Size = new Size(13, 13);
            label274.TabIndex = 110;
            label274.Text = "€";
            panel1.Controls.Add(label274);
            // label247 (as in frmSelfEmployedIncome2016)
            label247.AutoSize = true;
            label247.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label247.ForeColor = Color.Green;
            label247.Location = new Point(7, 139);
            label247.Name = "label247";
            label247.Size = new Size(13, 13);
            label247.TabIndex = 110;
            label247.Text = "€";
            panel1.Controls.Add(label247);
            // label216 (as in frmSelfEmployedIncome2016)
            label216.AutoSize = true;
            label216.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label216.ForeColor = Color.Green;
            label216.Location = new Point(7, 118);
            label216.Name = "label216";
            label216.Size = new Size(13, 13);
            label216.TabIndex = 110;
            label216.Text = "€";
            panel1.Controls.Add(label216);
            // label215 (as in frmSelfEmployedIncome2016)
            label215.AutoSize = true;
            label215.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label215.ForeColor = Color.Green;
            label215.Location = new Point(7, 52);
            label215.Name = "label215";
            label215.Size = new Size(13, 13);
            label215.TabIndex = 110;
            label215.Text = "€";
            panel1.Controls.Add(label215);
            // label214 (as in frmSelfEmployedIncome2016)
            label214.AutoSize = true;
            label214.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label214.ForeColor = Color.Green;
            label214.Location = new Point(7, 96);
            label214.Name = "label214";
            label214.Size = new Size(13, 13);
            label214.TabIndex = 110;
            label214.Text = "€";
            panel1.Controls.Add(label214);
            // label213 (as in frmSelfEmployedIncome2016)
            label213.AutoSize = true;
            label213.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label213.ForeColor = Color.Green;
            label213.Location = new Point(7, 29);
            label213.Name = "label213";
            label213.Size = new Size(13, 13);
            label213.TabIndex = 110;
            label213.Text = "€";
            panel1.Controls.Add(label213);
            // txt_lightheatphoneless250_ly (as in frmSelfEmployedIncome2013)
            // txt_lightheatphoneless250_ly (as in frmSelfEmployedIncome2016)
            this.txt_lightheatphoneless250_ly.Location = new System.Drawing.Point(20, 70);
            this.txt_lightheatphoneless250_ly.Name = "txt_lightheatphoneless250_ly";
            this.txt_lightheatphoneless250_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_lightheatphoneless250_ly.TabIndex = 109;
            this.panel1.Controls.Add(this.txt_lightheatphoneless250_ly);
            // txt_stockrelief667C_ly (as in frmSelfEmployedIncome2013)
            // txt_stockrelief667C_ly (as in frmSelfEmployedIncome2016)
            this.txt_stockrelief667C_ly.Location = new System.Drawing.Point(20, 180);
            this.txt_stockrelief667C_ly.Name = "txt_stockrelief667C_ly";
            this.txt_stockrelief667C_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_stockrelief667C_ly.TabIndex = 109;
            this.panel1.Controls.Add(this.txt_stockrelief667C_ly);
            // txt_stockrelief667B_ly (as in frmSelfEmployedIncome2013)
            // txt_stockrelief667B_ly (as in frmSelfEmployedIncome2016)
            this.txt_stockrelief667B_ly.Location = new System.Drawing.Point(20, 158);
            this.txt_stockrelief667B_ly.Name = "txt_stockrelief667B_ly";
            this.txt_stockrelief667B_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_stockrelief667B_ly.TabIndex = 109;
            this.panel1.Controls.Add(this.txt_stockrelief667B_ly);
            // txt_stockrelief666_ly (as in frmSelfEmployedIncome2013)
            this.panel1.Controls.Add(this.txt_stockrelief666_ly);
            // txt_losssaleassets_ly (as in frmSelfEmployedIncome2013)
            this.panel1.Controls.Add(this.txt_losssaleassets_ly);
            // txt_donation_ly (as in frmSelfEmployedIncome2013)
            this.panel1.Controls.Add(this.txt_donation_ly);
            // txt_gainssaleassets_ly (as in frmSelfEmployedIncome2013)
            this.panel1.Controls.Add(this.txt_gainssaleassets_ly);
            // txt_motorexpenseless250_ly (as in frmSelfEmployedIncome2013)
            this.panel1.Controls.Add(this.txt_motorexpenseless250_ly);
            // label145 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label145);
            // label281 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label281);
            // label280 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label280);
            // label279 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label279);
            // label144 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label144);
            // label143 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label143);
            // panelControl11 (as in frmSelfEmployedIncome2013)
            this.pnl_Adjustments.Controls.Add(this.panelControl11);
            // label142 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label142);
            // label141 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label141);
        }
    }
}
