/*
 * Sets up hidden 16x16 picture boxes, link labels grouped by Tag and click handler, and the
 * adjustments and additional-notes panels with their amount fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.LookAndFeel;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.Data;

namespace Personal_TAX 
{
    public partial class frmSelfEmployedIncome2010 : frm_Master
    {
        /// <summary>
        /// Picture images come from the form's resource file, looked up by each control's name.
        /// </summary>
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2010));
			this.pic14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic14.Size = new System.Drawing.Size(16, 16);
			this.pic14.TabIndex = 1;
			this.pic14.Visible = false;
			// 
			// pic133
			// 
			this.pic133.EditValue = ((object)(resources.GetObject("pic133.EditValue")));
			this.pic133.Location = new System.Drawing.Point(666, 141);
			this.pic133.Name = "pic133";
			this.pic133.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic133.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic133.Size = new System.Drawing.Size(16, 16);
			this.pic133.TabIndex = 1;
			this.pic133.Visible = false;
			// 
			// pic13
			// 
			this.pic13.EditValue = ((object)(resources.GetObject("pic13.EditValue")));
			this.pic13.Location = new System.Drawing.Point(644, 141);
			this.pic13.Name = "pic13";
			this.pic13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic13.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic13.Size = new System.Drawing.Size(16, 16);
			this.pic13.TabIndex = 1;
			this.pic13.Visible = false;
			// 
			// pic122
			// 
			this.pic122.EditValue = ((object)(resources.GetObject("pic122.EditValue")));
			this.pic122.Location = new System.Drawing.Point(666, 119);
			this.pic122.Name = "pic122";
			this.pic122.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic122.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic122.Size = new System.Drawing.Size(16, 16);
			this.pic122.TabIndex = 1;
			this.pic122.Visible = false;
			// 
			// pic12
			// 
			this.pic12.EditValue = ((object)(resources.GetObject("pic12.EditValue")));
			this.pic12.Location = new System.Drawing.Point(644, 119);
			this.pic12.Name = "pic12";
			this.pic12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic12.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic12.Size = new System.Drawing.Size(16, 16);
			this.pic12.TabIndex = 1;
			this.pic12.Visible = false;
			// 
			// pic110
			// 
			this.pic110.EditValue = ((object)(resources.GetObject("pic110.EditValue")));
			this.pic110.Location = new System.Drawing.Point(666, 97);
			this.pic110.Name = "pic110";
			this.pic110.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic110.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic110.Size = new System.Drawing.Size(16, 16);
			this.pic110.TabIndex = 1;
			this.pic110.Visible = false;
			// 
			// pic10
			// 
			this.pic10.EditValue = ((object)(resources.GetObject("pic10.EditValue")));
			this.pic10.Location = new System.Drawing.Point(644, 97);
			this.pic10.Name = "pic10";
			this.pic10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic10.Size = new System.Drawing.Size(16, 16);
			this.pic10.TabIndex = 1;
			this.pic10.Visible = false;
			// 
			// pic99
			// 
			this.pic99.EditValue = ((object)(resources.GetObject("pic99.EditValue")));
			this.pic99.Location = new System.Drawing.Point(666, 75);
			this.pic99.Name = "pic99";
			this.pic99.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic99.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic99.Size = new System.Drawing.Size(16, 16);
			this.pic99.TabIndex = 1;
			this.pic99.Visible = false;
			// 
			// pic9
			// 
			this.pic9.EditValue = ((object)(resources.GetObject("pic9.EditValue")));
			this.pic9.Location = new System.Drawing.Point(644, 75);
			this.pic9.Name = "pic9";
			this.pic9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic9.Size = new System.Drawing.Size(16, 16);
			this.pic9.TabIndex = 1;
			this.pic9.Visible = false;
			// 
			// pic88
			// 
			this.pic88.EditValue = ((object)(resources.GetObject("pic88.EditValue")));
			this.pic88.Location = new System.Drawing.Point(666, 54);
			this.pic88.Name = "pic88";
			this.pic88.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic88.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic88.Size = new System.Drawing.Size(16, 16);
			this.pic88.TabIndex = 1;
			this.pic88.Visible = false;
			// 
			// pic8
			// 
			this.pic8.EditValue = ((object)(resources.GetObject("pic8.EditValue")));
			this.pic8.Location = new System.Drawing.Point(644, 54);
			this.pic8.Name = "pic8";
			this.pic8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic8.Size = new System.Drawing.Size(16, 16);
			this.pic8.TabIndex = 1;
			this.pic8.Visible = false;
			// 
			// pic77
			// 
			this.pic77.EditValue = ((object)(resources.GetObject("pic77.EditValue")));
			this.pic77.Location = new System.Drawing.Point(666, 33);
			this.pic77.Name = "pic77";
			this.pic77.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic77.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic77.Size = new System.Drawing.Size(16, 16);
			this.pic77.TabIndex = 1;
			this.pic77.Visible = false;
			// 
			// pic7
			// 
			this.pic7.EditValue = ((object)(resources.GetObject("pic7.EditValue")));
			this.pic7.Location = new System.Drawing.Point(644, 33);
			this.pic7.Name = "pic7";
			this.pic7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic7.Size = new System.Drawing.Size(16, 16);
			this.pic7.TabIndex = 1;
			this.pic7.Visible = false;
			// 
			// pic6
			// 
			this.pic6.EditValue = ((object)(resources.GetObject("pic6.EditValue")));
			this.pic6.Location = new System.Drawing.Point(644, 12);
			this.pic6.Name = "pic6";
			this.pic6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic6.Size = new System.Drawing.Size(16, 16);
			this.pic6.TabIndex = 1;
			this.pic6.Visible = false;
			// 
			// pic55
			// 
			this.pic55.EditValue = ((object)(resources.GetObject("pic55.EditValue")));
			this.pic55.Location = new System.Drawing.Point(300, 184);
			this.pic55.Name = "pic55";
			this.pic55.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic55.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic55.Size = new System.Drawing.Size(16, 16);
			this.pic55.TabIndex = 1;
			this.pic55.Visible = false;
			// 
			// pic5
			// 
			this.pic5.EditValue = ((object)(resources.GetObject("pic5.EditValue")));
			this.pic5.Location = new System.Drawing.Point(278, 184);
			this.pic5.Name = "pic5";
			this.pic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic5.Size = new System.Drawing.Size(16, 16);
			this.pic5.TabIndex = 1;
			this.pic5.Visible = false;
			// 
			// pic4
			// 
			this.pic4.EditValue = ((object)(resources.GetObject("pic4.EditValue")));
			this.pic4.Location = new System.Drawing.Point(278, 162);
			this.pic4.Name = "pic4";
			this.pic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic4.Size = new System.Drawing.Size(16, 16);
			this.pic4.TabIndex = 1;
			this.pic4.Visible = false;
			// 
			// pic170
			// 
			this.pic170.EditValue = ((object)(resources.GetObject("pic170.EditValue")));
			this.pic170.Location = new System.Drawing.Point(300, 119);
			this.pic170.Name = "pic170";
			this.pic170.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic170.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic170.Size = new System.Drawing.Size(16, 16);
			this.pic170.TabIndex = 1;
			this.pic170.Visible = false;
			// 
			// pic18
			// 
			this.pic18.EditValue = ((object)(resources.GetObject("pic18.EditValue")));
			this.pic18.Location = new System.Drawing.Point(278, 141);
			this.pic18.Name = "pic18";
			this.pic18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic18.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic18.Size = new System.Drawing.Size(16, 16);
			this.pic18.TabIndex = 1;
			this.pic18.Visible = false;
			// 
			// pic17
			// 
			this.pic17.EditValue = ((object)(resources.GetObject("pic17.EditValue")));
			this.pic17.Location = new System.Drawing.Point(278, 119);
			this.pic17.Name = "pic17";
			this.pic17.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic17.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic17.Size = new System.Drawing.Size(16, 16);
			this.pic17.TabIndex = 1;
			this.pic17.Visible = false;
			// 
			// pic160
			// 
			this.pic160.EditValue = ((object)(resources.GetObject("pic160.EditValue")));
			this.pic160.Location = new System.Drawing.Point(300, 98);
			this.pic160.Name = "pic160";
			this.pic160.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic160.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic160.Size = new System.Drawing.Size(16, 16);
			this.pic160.TabIndex = 1;
			this.pic160.Visible = false;
			// 
			// pic16
			// 
			this.pic16.EditValue = ((object)(resources.GetObject("pic16.EditValue")));
			this.pic16.Location = new System.Drawing.Point(278, 98);
			this.pic16.Name = "pic16";
			this.pic16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic16.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic16.Size = new System.Drawing.Size(16, 16);
			this.pic16.TabIndex = 1;
			this.pic16.Visible = false;
			// 
			// pic150
			// 
			this.pic150.EditValue = ((object)(resources.GetObject("pic150.EditValue")));
			this.pic150.Location = new System.Drawing.Point(300, 74);
			this.pic150.Name = "pic150";
			this.pic150.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic150.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic150.Size = new System.Drawing.Size(16, 16);
			this.pic150.TabIndex = 1;
			this.pic150.Visible = false;
			// 
			// pic15
			// 
			this.pic15.EditValue = ((object)(resources.GetObject("pic15.EditValue")));
			this.pic15.Location = new System.Drawing.Point(278, 74);
			this.pic15.Name = "pic15";
			this.pic15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic15.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic15.Size = new System.Drawing.Size(16, 16);
			this.pic15.TabIndex = 1;
			this.pic15.Visible = false;
			// 
			// pic33
			// 
			this.pic33.EditValue = ((object)(resources.GetObject("pic33.EditValue")));
			this.pic33.Location = new System.Drawing.Point(300, 55);
			this.pic33.Name = "pic33";
			this.pic33.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic33.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic33.Size = new System.Drawing.Size(16, 16);
			this.pic33.TabIndex = 1;
			this.pic33.Visible = false;
			// 
			// pic3
			// 
			this.pic3.EditValue = ((object)(resources.GetObject("pic3.EditValue")));
			this.pic3.Location = new System.Drawing.Point(278, 55);
			this.pic3.Name = "pic3";
			this.pic3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic3.Size = new System.Drawing.Size(16, 16);
			this.pic3.TabIndex = 1;
			this.pic3.Visible = false;
			// 
			// pic22
			// 
			this.pic22.EditValue = ((object)(resources.GetObject("pic22.EditValue")));
			this.pic22.Location = new System.Drawing.Point(300, 33);
			this.pic22.Name = "pic22";
			this.pic22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic22.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic22.Size = new System.Drawing.Size(16, 16);
			this.pic22.TabIndex = 1;
			this.pic22.Visible = false;
			// 
			// pic2
			// 
			this.pic2.EditValue = ((object)(resources.GetObject("pic2.EditValue")));
			this.pic2.Location = new System.Drawing.Point(278, 33);
			this.pic2.Name = "pic2";
			this.pic2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic2.Size = new System.Drawing.Size(16, 16);
			this.pic2.TabIndex = 1;
			this.pic2.Visible = false;
			// 
			// pic1
			// 
			this.pic1.EditValue = ((object)(resources.GetObject("pic1.EditValue")));
			this.pic1.Location = new System.Drawing.Point(278, 12);
			this.pic1.Name = "pic1";
			this.pic1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic1.Size = new System.Drawing.Size(16, 16);
			this.pic1.TabIndex = 1;
			this.pic1.Visible = false;
			// 
			// linkLabel10
			// 
			this.linkLabel10.AutoSize = true;
			this.linkLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel10.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel10.Location = new System.Drawing.Point(353, 97);
			this.linkLabel10.Name = "linkLabel10";
			this.linkLabel10.Size = new System.Drawing.Size(246, 16);
			this.linkLabel10.TabIndex = 0;
			this.linkLabel10.TabStop = true;
			this.linkLabel10.Tag = "5";
			this.linkLabel10.Text = "Capital Account and Balance Sheet Items ";
			this.linkLabel10.Click += new System.EventHandler(this.linkLabel5_Click);
			// 
			// linkLabel17
			// 
			this.linkLabel17.AutoSize = true;
			this.linkLabel17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel17.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel17.Location = new System.Drawing.Point(10, 141);
			this.linkLabel17.Name = "linkLabel17";
			this.linkLabel17.Size = new System.Drawing.Size(236, 16);
			this.linkLabel17.TabIndex = 0;
			this.linkLabel17.TabStop = true;
			this.linkLabel17.Tag = "3";
			this.linkLabel17.Text = "Profits or Gains Attributable to Rezoning";
			this.linkLabel17.Click += new System.EventHandler(this.linkLabel3_Click);
			// 
			// linkLabel16
			// 
			this.linkLabel16.AutoSize = true;
			this.linkLabel16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel16.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel16.Location = new System.Drawing.Point(10, 119);
			this.linkLabel16.Name = "linkLabel16";
			this.linkLabel16.Size = new System.Drawing.Size(227, 16);
			this.linkLabel16.TabIndex = 0;
			this.linkLabel16.TabStop = true;
			this.linkLabel16.Tag = "3";
			this.linkLabel16.Text = "Election under Section 657B TCA 1997";
			this.linkLabel16.Click += new System.EventHandler(this.linkLabel3_Click);
			// 
			// linkLabel15
			// 
			this.linkLabel15.AutoSize = true;
			this.linkLabel15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel15.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel15.Location = new System.Drawing.Point(10, 98);
			this.linkLabel15.Name = "linkLabel15";
			this.linkLabel15.Size = new System.Drawing.Size(191, 16);
			this.linkLabel15.TabIndex = 0;
			this.linkLabel15.TabStop = true;
			this.linkLabel15.Tag = "2";
			this.linkLabel15.Text = "Unused losses from a prior year";
			this.linkLabel15.Click += new System.EventHandler(this.linkLabel2_Click);
			// 
			// linkLabel14
			// 
			this.linkLabel14.AutoSize = true;
			this.linkLabel14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel14.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel14.Location = new System.Drawing.Point(10, 77);
			this.linkLabel14.Name = "linkLabel14";
			this.linkLabel14.Size = new System.Drawing.Size(46, 16);
			this.linkLabel14.TabIndex = 0;
			this.linkLabel14.TabStop = true;
			this.linkLabel14.Tag = "2";
			this.linkLabel14.Text = "Losses";
			this.linkLabel14.Click += new System.EventHandler(this.linkLabel2_Click);
			// 
			// linkLabel3
			// 
			this.linkLabel3.AutoSize = true;
			this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel3.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel3.Location = new System.Drawing.Point(10, 55);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(218, 16);
			this.linkLabel3.TabIndex = 0;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Tag = "2";
			this.linkLabel3.Text = "Capital Allowances for the year 2010";
			this.linkLabel3.Click += new System.EventHandler(this.linkLabel2_Click);
			// 
			// linkLabel12
			// 
			this.linkLabel12.AutoSize = true;
			this.linkLabel12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel12.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel12.Location = new System.Drawing.Point(353, 141);
			this.linkLabel12.Name = "linkLabel12";
			this.linkLabel12.Size = new System.Drawing.Size(79, 16);
			this.linkLabel12.TabIndex = 0;
			this.linkLabel12.TabStop = true;
			this.linkLabel12.Tag = "6";
			this.linkLabel12.Text = "Adjustments";
			this.linkLabel12.Click += new System.EventHandler(this.linkLabel6_Click);
			// 
			// linkLabel13
			// 
			this.linkLabel13.AutoSize = true;
			this.linkLabel13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel13.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel13.Location = new System.Drawing.Point(353, 162);
			this.linkLabel13.Name = "linkLabel13";
			this.linkLabel13.Size = new System.Drawing.Size(100, 16);
			this.linkLabel13.TabIndex = 0;
			this.linkLabel13.TabStop = true;
			this.linkLabel13.Tag = "6";
			this.linkLabel13.Text = "Additional Notes";
			this.linkLabel13.Click += new System.EventHandler(this.linkLabel6_Click);
			// 
			// linkLabel11
			// 
			this.linkLabel11.AutoSize = true;
			this.linkLabel11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel11.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel11.Location = new System.Drawing.Point(353, 119);
			this.linkLabel11.Name = "linkLabel11";
			this.linkLabel11.Size = new System.Drawing.Size(248, 16);
			this.linkLabel11.TabIndex = 0;
			this.linkLabel11.TabStop = true;
			this.linkLabel11.Tag = "6";
			this.linkLabel11.Text = "Extracts from Adjusted Profit Computation";
			this.linkLabel11.Click += new System.EventHandler(this.linkLabel6_Click);
			// 
			// linkLabel9
			// 
			this.linkLabel9.AutoSize = true;
			this.linkLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel9.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel9.Location = new System.Drawing.Point(353, 75);
			this.linkLabel9.Name = "linkLabel9";
			this.linkLabel9.Size = new System.Drawing.Size(152, 16);
			this.linkLabel9.TabIndex = 0;
			this.linkLabel9.TabStop = true;
			this.linkLabel9.Tag = "4";
			this.linkLabel9.Text = "Expenses and Deductions";
			this.linkLabel9.Click += new System.EventHandler(this.linkLabel4_Click);
			// 
			// linkLabel8
			// 
			this.linkLabel8.AutoSize = true;
			this.linkLabel8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel8.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel8.Location = new System.Drawing.Point(353, 54);
			this.linkLabel8.Name = "linkLabel8";
			this.linkLabel8.Size = new System.Drawing.Size(137, 16);
			this.linkLabel8.TabIndex = 0;
			this.linkLabel8.TabStop = true;
			this.linkLabel8.Tag = "4";
			this.linkLabel8.Text = "Trading Account Items";
			this.linkLabel8.Click += new System.EventHandler(this.linkLabel4_Click);
			// 
			// linkLabel5
			// 
			this.linkLabel5.AutoSize = true;
			this.linkLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel5.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel5.Location = new System.Drawing.Point(10, 184);
			this.linkLabel5.Name = "linkLabel5";
			this.linkLabel5.Size = new System.Drawing.Size(43, 16);
			this.linkLabel5.TabIndex = 0;
			this.linkLabel5.TabStop = true;
			this.linkLabel5.Tag = "3";
			this.linkLabel5.Text = "PSWT";
			this.linkLabel5.Click += new System.EventHandler(this.linkLabel3_Click);
			// 
			// linkLabel6
			// 
			this.linkLabel6.AutoSize = true;
			this.linkLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel6.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel6.Location = new System.Drawing.Point(353, 12);
			this.linkLabel6.Name = "linkLabel6";
			this.linkLabel6.Size = new System.Drawing.Size(142, 16);
			this.linkLabel6.TabIndex = 0;
			this.linkLabel6.TabStop = true;
			this.linkLabel6.Tag = "3";
			this.linkLabel6.Text = "Extracts From Accounts";
			this.linkLabel6.Click += new System.EventHandler(this.linkLabel3_Click);
			// 
			// linkLabel7
			// 
			this.linkLabel7.AutoSize = true;
			this.linkLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel7.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel7.Location = new System.Drawing.Point(353, 33);
			this.linkLabel7.Name = "linkLabel7";
			this.linkLabel7.Size = new System.Drawing.Size(50, 16);
			this.linkLabel7.TabIndex = 0;
			this.linkLabel7.TabStop = true;
			this.linkLabel7.Tag = "4";
			this.linkLabel7.Text = "Income";
			this.linkLabel7.Click += new System.EventHandler(this.linkLabel4_Click);
			// 
			// linkLabel4
			// 
			this.linkLabel4.AutoSize = true;
			this.linkLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel4.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel4.Location = new System.Drawing.Point(10, 162);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(197, 16);
			this.linkLabel4.TabIndex = 0;
			this.linkLabel4.TabStop = true;
			this.linkLabel4.Tag = "3";
			this.linkLabel4.Text = "Review of Income Tax Year 2009";
			this.linkLabel4.Click += new System.EventHandler(this.linkLabel3_Click);
			// 
			// linkLabel2
			// 
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel2.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel2.Location = new System.Drawing.Point(10, 33);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(150, 16);
			this.linkLabel2.TabIndex = 0;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Tag = "1";
			this.linkLabel2.Text = "Profit assessable in 2010";
			this.linkLabel2.Click += new System.EventHandler(this.linkLabel1_Click);
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel1.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel1.Location = new System.Drawing.Point(10, 12);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(84, 16);
			this.linkLabel1.TabIndex = 0;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Tag = "1";
			this.linkLabel1.Text = "Trade Details";
			this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
			// 
			// pnl_AdditionalNotes
			// 
			this.pnl_AdditionalNotes.Controls.Add(this.medit_additionalnotetext);
			this.pnl_AdditionalNotes.Controls.Add(this.label152);
			this.pnl_AdditionalNotes.Controls.Add(this.panelControl12);
			this.pnl_AdditionalNotes.Location = new System.Drawing.Point(6, 3114);
			this.pnl_AdditionalNotes.Name = "pnl_AdditionalNotes";
			this.pnl_AdditionalNotes.Size = new System.Drawing.Size(763, 210);
			this.pnl_AdditionalNotes.TabIndex = 209;
			this.pnl_AdditionalNotes.Visible = false;
			// 
			// medit_additionalnotetext
			// 
			this.medit_additionalnotetext.Location = new System.Drawing.Point(29, 57);
			this.medit_additionalnotetext.Name = "medit_additionalnotetext";
			this.medit_additionalnotetext.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.medit_additionalnotetext.Properties.Appearance.Options.UseForeColor = true;
			this.medit_additionalnotetext.Properties.MaxLength = 500;
			this.medit_additionalnotetext.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
			this.medit_additionalnotetext.Size = new System.Drawing.Size(461, 136);
			this.medit_additionalnotetext.TabIndex = 8;
			this.medit_additionalnotetext.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
			// 
			// label152
			// 
			this.label152.AutoSize = true;
			this.label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label152.ForeColor = System.Drawing.Color.Black;
			this.label152.Location = new System.Drawing.Point(22, 39);
			this.label152.Name = "label152";
			this.label152.Size = new System.Drawing.Size(281, 13);
			this.label152.TabIndex = 108;
			this.label152.Text = "If required, please enter any additional information here.";
			// 
			// panelControl12
			// 
			this.panelControl12.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
			this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.Navy;
			this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl12.Appearance.Options.UseBackColor = true;
			this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl12.Controls.Add(this.label151);
			this.panelControl12.Location = new System.Drawing.Point(2, 5);
			this.panelControl12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.panelControl12.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl12.Name = "panelControl12";
			this.panelControl12.Size = new System.Drawing.Size(763, 24);
			this.panelControl12.TabIndex = 196;
			// 
			// label151
			// 
			this.label151.BackColor = System.Drawing.Color.Transparent;
			this.label151.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label151.ForeColor = System.Drawing.Color.White;
			this.label151.Location = new System.Drawing.Point(2, 2);
			this.label151.Name = "label151";
			this.label151.Size = new System.Drawing.Size(134, 18);
			this.label151.TabIndex = 93;
			this.label151.Text = "Additional Notes";
			// 
			// pnl_Adjustments
			// 
			this.pnl_Adjustments.Controls.Add(this.lbl_DetailAdjProfitSchedule);
			this.pnl_Adjustments.Controls.Add(this.panel21);
			this.pnl_Adjustments.Controls.Add(this.panel1);
			this.pnl_Adjustments.Controls.Add(this.label145);
			this.pnl_Adjustments.Controls.Add(this.label144);
			this.pnl_Adjustments.Controls.Add(this.label143);
			this.pnl_Adjustments.Controls.Add(this.panelControl11);
			this.pnl_Adjustments.Controls.Add(this.label142);
			this.pnl_Adjustments.Controls.Add(this.label141);
			this.pnl_Adjustments.Location = new System.Drawing.Point(6, 2931);
			this.pnl_Adjustments.Name = "pnl_Adjustments";
			this.pnl_Adjustments.Size = new System.Drawing.Size(763, 174);
			this.pnl_Adjustments.TabIndex = 208;
			this.pnl_Adjustments.Visible = false;
			// 
			// lbl_DetailAdjProfitSchedule
			// 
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
			// 
			// popupClearSchedule
			// 
			this.popupClearSchedule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintSchedule,
            this.ClearSchedule});
			this.popupClearSchedule.Name = "popupClearSchedule";
			this.popupClearSchedule.Size = new System.Drawing.Size(153, 48);
			this.popupClearSchedule.Click += new System.EventHandler(this.popupClearSchedule_Click);
			// 
			// PrintSchedule
			// 
			this.PrintSchedule.Name = "PrintSchedule";
			this.PrintSchedule.Size = new System.Drawing.Size(152, 22);
			this.PrintSchedule.Text = "Print Schedule";
			this.PrintSchedule.Click += new System.EventHandler(this.PrintSchedule_Click);
			// 
			// ClearSchedule
			// 
			this.ClearSchedule.Name = "ClearSchedule";
			this.ClearSchedule.Size = new System.Drawing.Size(152, 22);
			this.ClearSchedule.Text = "Clear Schedule";
			this.ClearSchedule.Click += new System.EventHandler(this.ClearSchedule_Click);
			// 
			// panel21
			// 
			this.panel21.Controls.Add(this.label219);
			this.panel21.Controls.Add(this.label150);
			this.panel21.Controls.Add(this.label149);
			this.panel21.Controls.Add(this.label148);
			this.panel21.Controls.Add(this.label147);
			this.panel21.Controls.Add(this.label146);
			this.panel21.Controls.Add(this.txt_lightheatphoneless250_cy);
			this.panel21.Controls.Add(this.txt_losssaleassets_cy);
			this.panel21.Controls.Add(this.txt_donation_cy);
			this.panel21.Controls.Add(this.txt_gainssaleassets_cy);
			this.panel21.Controls.Add(this.txt_motorexpenseless250_cy);
			this.panel21.Location = new System.Drawing.Point(635, 34);
			this.panel21.Name = "panel21";
			this.panel21.Size = new System.Drawing.Size(126, 144);
			this.panel21.TabIndex = 205;
			// 
			// label219
			// 
			this.label219.AutoSize = true;
			this.label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label219.ForeColor = System.Drawing.Color.Black;
			this.label219.Location = new System.Drawing.Point(9, 8);
			this.label219.Name = "label219";
			this.label219.Size = new System.Drawing.Size(79, 13);
			this.label219.TabIndex = 203;
			this.label219.Text = "Current Year";
			// 
			// label150
			// 
			this.label150.AutoSize = true;
			this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label150.ForeColor = System.Drawing.Color.Green;
			this.label150.Location = new System.Drawing.Point(0, 74);
			this.label150.Name = "label150";
			this.label150.Size = new System.Drawing.Size(13, 13);
			this.label150.TabIndex = 110;
			this.label150.Text = "€";
			// 
			// label149
			// 
			this.label149.AutoSize = true;
			this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label149.ForeColor = System.Drawing.Color.Green;
			this.label149.Location = new System.Drawing.Point(0, 118);
			this.label149.Name = "label149";
			this.label149.Size = new System.Drawing.Size(13, 13);
			this.label149.TabIndex = 110;
			this.label149.Text = "€";
			// 
			// label148
			// 
			this.label148.AutoSize = true;
			this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label148.ForeColor = System.Drawing.Color.Green;
			this.label148.Location = new System.Drawing.Point(0, 52);
			this.label148.Name = "label148";
			this.label148.Size = new System.Drawing.Size(13, 13);
			this.label148.TabIndex = 110;
			this.label148.Text = "€";
			// 
			// label147
			// 
			this.label147.AutoSize = true;
			this.label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label147.ForeColor = System.Drawing.Color.Green;
			this.label147.Location = new System.Drawing.Point(0, 96);
			this.label147.Name = "label147";
			this.label147.Size = new System.Drawing.Size(13, 13);
			this.label147.TabIndex = 110;
			this.label147.Text = "€";
			// 
			// label146
			// 
			this.label146.AutoSize = true;
			this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label146.ForeColor = System.Drawing.Color.Green;
			this.label146.Location = new System.Drawing.Point(0, 29);
			this.label146.Name = "label146";
			this.label146.Size = new System.Drawing.Size(13, 13);
			this.label146.TabIndex = 110;
			this.label146.Text = "€";
			// 
			// txt_lightheatphoneless250_cy
			// 
			this.txt_lightheatphoneless250_cy.Location = new System.Drawing.Point(13, 70);
			this.txt_lightheatphoneless250_cy.Name = "txt_lightheatphoneless250_cy";
			this.txt_lightheatphoneless250_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_lightheatphoneless250_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_lightheatphoneless250_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_lightheatphoneless250_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lightheatphoneless250_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_lightheatphoneless250_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lightheatphoneless250_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_lightheatphoneless250_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_lightheatphoneless250_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_lightheatphoneless250_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_lightheatphoneless250_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_lightheatphoneless250_cy.TabIndex = 5;
			this.txt_lightheatphoneless250_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
			this.txt_lightheatphoneless250_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
			this.txt_lightheatphoneless250_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_lightheatphoneless250_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
			// 
			// txt_losssaleassets_cy
			// 
			this.txt_losssaleassets_cy.Location = new System.Drawing.Point(13, 114);
			this.txt_losssaleassets_cy.Name = "txt_losssaleassets_cy";
			this.txt_losssaleassets_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_losssaleassets_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_losssaleassets_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_losssaleassets_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_losssaleassets_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_losssaleassets_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_losssaleassets_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_losssaleassets_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_losssaleassets_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_losssaleassets_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_losssaleassets_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_losssaleassets_cy.TabIndex = 7;
			this.txt_losssaleassets_cy.Leave += new System.EventHandler(this.txt_losssaleassets_cy_Leave);
			this.txt_losssaleassets_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
			this.txt_losssaleassets_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_losssaleassets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
			// 
			// txt_donation_cy
			// 
			this.txt_donation_cy.Location = new System.Drawing.Point(13, 48);
			this.txt_donation_cy.Name = "txt_donation_cy";
			this.txt_donation_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_donation_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_donation_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_donation_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_donation_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_donation_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_donation_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_donation_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_donation_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_donation_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_donation_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_donation_cy.TabIndex = 4;
			this.txt_donation_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
			this.txt_donation_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
			this.txt_donation_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_donation_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
			// 
			// txt_gainssaleassets_cy
			// 
			this.txt_gainssaleassets_cy.Location = new System.Drawing.Point(13, 92);
			this.txt_gainssaleassets_cy.Name = "txt_gainssaleassets_cy";
			this.txt_gainssaleassets_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_gainssaleassets_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_gainssaleassets_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_gainssaleassets_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_gainssaleassets_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_gainssaleassets_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_gainssaleassets_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_gainssaleassets_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_gainssaleassets_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_gainssaleassets_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_gainssaleassets_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_gainssaleassets_cy.TabIndex = 6;
			this.txt_gainssaleassets_cy.Leave += new System.EventHandler(this.txt_gainssaleassets_cy_Leave);
			this.txt_gainssaleassets_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
			this.txt_gainssaleassets_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_gainssaleassets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
			// 
			// txt_motorexpenseless250_cy
			// 
			this.txt_motorexpenseless250_cy.Location = new System.Drawing.Point(13, 26);
			this.txt_motorexpenseless250_cy.Name = "txt_motorexpenseless250_cy";
			this.txt_motorexpenseless250_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_motorexpenseless250_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_motorexpenseless250_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_motorexpenseless250_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_motorexpenseless250_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_motorexpenseless250_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_motorexpenseless250_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_motorexpenseless250_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_motorexpenseless250_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_motorexpenseless250_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_motorexpenseless250_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_motorexpenseless250_cy.TabIndex = 3;
			this.txt_motorexpenseless250_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
			this.txt_motorexpenseless250_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
			this.txt_motorexpenseless250_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_motorexpenseless250_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label218);
			this.panel1.Controls.Add(this.label217);
			this.panel1.Controls.Add(this.label216);
			this.panel1.Controls.Add(this.label215);
			this.panel1.Controls.Add(this.label214);
			this.panel1.Controls.Add(this.label213);
			this.panel1.Controls.Add(this.txt_lightheatphoneless250_ly);
			this.panel1.Controls.Add(this.txt_losssaleassets_ly);
			this.panel1.Controls.Add(this.txt_donation_ly);
			this.panel1.Controls.Add(this.txt_gainssaleassets_ly);
			this.panel1.Controls.Add(this.txt_motorexpenseless250_ly);
			this.panel1.Location = new System.Drawing.Point(484, 34);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(135, 145);
			this.panel1.TabIndex = 204;
			// 
			// label218
			// 
			this.label218.AutoSize = true;
			this.label218.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label218.ForeColor = System.Drawing.Color.Black;
			this.label218.Location = new System.Drawing.Point(18, 8);
			this.label218.Name = "label218";
			this.label218.Size = new System.Drawing.Size(60, 13);
			this.label218.TabIndex = 202;
			this.label218.Text = "Last Year";
			// 
			// label217
			// 
			this.label217.AutoSize = true;
			this.label217.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label217.ForeColor = System.Drawing.Color.Green;
			this.label217.Location = new System.Drawing.Point(7, 74);
			this.label217.Name = "label217";
			this.label217.Size = new System.Drawing.Size(13, 13);
			this.label217.TabIndex = 110;
			this.label217.Text = "€";
			// 
			// label216
			// 
			this.label216.AutoSize = true;
			this.label216.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label216.ForeColor = System.Drawing.Color.Green;
			this.label216.Location = new System.Drawing.Point(7, 118);
			this.label216.Name = "label216";
			this.label216.Size = new System.Drawing.Size(13, 13);
			this.label216.TabIndex = 110;
			this.label216.Text = "€";
			// 
			// label215
			// 
			this.label215.AutoSize = true;
			this.label215.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label215.ForeColor = System.Drawing.Color.Green;
			this.label215.Location = new System.Drawing.Point(7, 52);
			this.label215.Name = "label215";
			this.label215.Size = new System.Drawing.Size(13, 13);
			this.label215.TabIndex = 110;
			this.label215.Text = "€";
			// 
			// label214
			// 
			this.label214.AutoSize = true;
			this.label214.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label214.ForeColor = System.Drawing.Color.Green;
			this.label214.Location = new System.Drawing.Point(7, 96);
			this.label214.Name = "label214";
			this.label214.Size = new System.Drawing.Size(13, 13);
			this.label214.TabIndex = 110;
			this.label214.Text = "€";
			// 
			// label213
			// 
			this.label213.AutoSize = true;
			this.label213.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label213.ForeColor = System.Drawing.Color.Green;
			this.label213.Location = new System.Drawing.Point(7, 29);
			this.label213.Name = "label213";
			this.label213.Size = new System.Drawing.Size(13, 13);
			this.label213.TabIndex = 110;
			this.label213.Text = "€";
			// 
			// txt_lightheatphoneless250_ly
			// 
			this.txt_lightheatphoneless250_ly.Location = new System.Drawing.Point(20, 70);
			this.txt_lightheatphoneless250_ly.Name = "txt_lightheatphoneless250_ly";
			this.txt_lightheatphoneless250_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_lightheatphoneless250_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_lightheatphoneless250_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_lightheatphoneless250_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_lightheatphoneless250_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_lightheatphoneless250_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lightheatphoneless250_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_lightheatphoneless250_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lightheatphoneless250_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_lightheatphoneless250_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_lightheatphoneless250_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_lightheatphoneless250_ly.Properties.ReadOnly = true;
			this.txt_lightheatphoneless250_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_lightheatphoneless250_ly.TabIndex = 109;
			this.txt_lightheatphoneless250_ly.TabStop = false;
			// 
			// txt_losssaleassets_ly
			// 
			this.txt_losssaleassets_ly.Location = new System.Drawing.Point(20, 114);
			this.txt_losssaleassets_ly.Name = "txt_losssaleassets_ly";
			this.txt_losssaleassets_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_losssaleassets_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_losssaleassets_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_losssaleassets_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_losssaleassets_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_losssaleassets_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_losssaleassets_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_losssaleassets_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_losssaleassets_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_losssaleassets_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_losssaleassets_ly.Properties.Mask.ShowPlaceHolders = false;
		}
    }
}
