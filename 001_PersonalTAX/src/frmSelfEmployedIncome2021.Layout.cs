using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2021
    {
        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart9()
        {
            // label283 (as in frmSelfEmployedIncome2020, which is laid out in this form's 8 x 17 units)
            this.label283.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label283.ForeColor = System.Drawing.Color.Green;
            this.label283.Location = new System.Drawing.Point(1, 242);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(16, 17);
            this.label283.TabIndex = 107;
            this.label283.Text = "€";
            // txt_balchargesnotrelusc_ly (as in frmSelfEmployedIncome2020)
            this.txt_balchargesnotrelusc_ly.Location = new System.Drawing.Point(19, 238);
            this.txt_balchargesnotrelusc_ly.Name = "txt_balchargesnotrelusc_ly";
            this.txt_balchargesnotrelusc_ly.Properties.ReadOnly = true;
            this.txt_balchargesnotrelusc_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_balchargesnotrelusc_ly.TabStop = false;
            // txt_balcharges_ly (as in frmSelfEmployedIncome2020)
            this.txt_balcharges_ly.Location = new System.Drawing.Point(19, 195);
            this.txt_balcharges_ly.Name = "txt_balcharges_ly";
            this.txt_balcharges_ly.Properties.ReadOnly = true;
            this.txt_balcharges_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_balcharges_ly.TabStop = false;
            // txt_greyhoundfees_ly (as in frmSelfEmployedIncome2020)
            this.txt_greyhoundfees_ly.Location = new System.Drawing.Point(43, 123);
            this.txt_greyhoundfees_ly.Name = "txt_greyhoundfees_ly";
            this.txt_greyhoundfees_ly.Properties.ReadOnly = true;
            this.txt_greyhoundfees_ly.Size = new System.Drawing.Size(25, 22);
            this.txt_greyhoundfees_ly.TabStop = false;
            this.txt_greyhoundfees_ly.Visible = false;
            // txt_stallionfees_ly (as in frmSelfEmployedIncome2020)
            this.txt_stallionfees_ly.Location = new System.Drawing.Point(12, 123);
            this.txt_stallionfees_ly.Name = "txt_stallionfees_ly";
            this.txt_stallionfees_ly.Properties.ReadOnly = true;
            this.txt_stallionfees_ly.Size = new System.Drawing.Size(25, 22);
            this.txt_stallionfees_ly.TabStop = false;
            this.txt_stallionfees_ly.Visible = false;
            // txt_profityear_ly (as in frmSelfEmployedIncome2020)
            this.txt_profityear_ly.Location = new System.Drawing.Point(19, 78);
            this.txt_profityear_ly.Name = "txt_profityear_ly";
            this.txt_profityear_ly.Properties.ReadOnly = true;
            this.txt_profityear_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_profityear_ly.TabStop = false;
            // txt_adjustednetloss_ly (as in frmSelfEmployedIncome2020)
            this.txt_adjustednetloss_ly.Location = new System.Drawing.Point(19, 51);
            this.txt_adjustednetloss_ly.Name = "txt_adjustednetloss_ly";
            this.txt_adjustednetloss_ly.Properties.ReadOnly = true;
            this.txt_adjustednetloss_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_adjustednetloss_ly.TabStop = false;
            // txt_adjustednetprofit_ly (as in frmSelfEmployedIncome2020)
            this.txt_adjustednetprofit_ly.Location = new System.Drawing.Point(19, 24);
            this.txt_adjustednetprofit_ly.Name = "txt_adjustednetprofit_ly";
            this.txt_adjustednetprofit_ly.Properties.ReadOnly = true;
            this.txt_adjustednetprofit_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_adjustednetprofit_ly.TabStop = false;
            // label157 (as in frmSelfEmployedIncome2022)
            this.label157.AutoSize = true;
            this.label157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label157.ForeColor = System.Drawing.Color.Green;
            this.label157.Location = new System.Drawing.Point(1, 152);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(13, 13);
            this.label157.TabIndex = 107;
            this.label157.Text = "€";
            // label156 (as in frmSelfEmployedIncome2022)
            this.label156.AutoSize = true;
            this.label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.ForeColor = System.Drawing.Color.Green;
            this.label156.Location = new System.Drawing.Point(1, 64);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(13, 13);
            this.label156.TabIndex = 102;
            this.label156.Text = "€";
            // label154 (as in frmSelfEmployedIncome2022)
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label154.ForeColor = System.Drawing.Color.Green;
            this.label154.Location = new System.Drawing.Point(1, 43);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(13, 13);
            this.label154.TabIndex = 99;
            this.label154.Text = "€";
            // label1 (as in frmSelfEmployedIncome2022)
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(1, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 96;
            this.label1.Text = "€";
            // label258 (as in frmSelfEmployedIncome2022)
            this.label258.AutoSize = true;
            this.label258.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label258.ForeColor = System.Drawing.Color.Black;
            this.label258.Location = new System.Drawing.Point(22, 557);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(208, 13);
            this.label258.TabIndex = 108;
            this.label258.Text = "All other specified relief capital allowances";
            // label253 (as in frmSelfEmployedIncome2022)
            this.label253.AutoSize = true;
            this.label253.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label253.ForeColor = System.Drawing.Color.Black;
            this.label253.Location = new System.Drawing.Point(22, 537);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(329, 13);
            this.label253.TabIndex = 108;
            this.label253.Text = "Specified property relief capital allowances, as defined in S 531AAE";
            // label52 (as in frmSelfEmployedIncome2022)
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(22, 517);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(282, 13);
            this.label52.TabIndex = 108;
            this.label52.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";
            // label282 (as in frmSelfEmployedIncome2022)
            this.label282.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label282.ForeColor = System.Drawing.Color.Black;
            this.label282.Location = new System.Drawing.Point(22, 221);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(445, 31);
            this.label282.TabIndex = 108;
            this.label282.Text = "Amount arising from capital allowances which were not deductible in arriving at relevant income for USC";
            // label23 (as in frmSelfEmployedIncome2022)
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(22, 190);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(445, 31);
            this.label23.TabIndex = 108;
            this.label23.Text = "Amount arising from capital allowances which were deductible in arriving at relevant income for USC";
            // label305 (as in frmSelfEmployedIncome2022)
            this.label305.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label305.ForeColor = System.Drawing.Color.Black;
            this.label305.Location = new System.Drawing.Point(24, 353);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(464, 32);
            this.label305.TabIndex = 105;
            this.label305.Text = "(b) Confirm that you have been unemployed for 12 months immediately preceding the commencement date";
            // label304 (as in frmSelfEmployedIncome2022)
            this.label304.AutoSize = true;
            this.label304.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label304.ForeColor = System.Drawing.Color.Black;
            this.label304.Location = new System.Drawing.Point(24, 297);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(356, 13);
            this.label304.TabIndex = 105;
            this.label304.Text = "(a) State the date of commencement of the new business (DD/MM/YYYY)";
            // label246 (as in frmSelfEmployedIncome2022)
            this.label246.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label246.ForeColor = System.Drawing.Color.Black;
            this.label246.Location = new System.Drawing.Point(22, 470);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(404, 42);
            this.label246.TabIndex = 103;
            this.label246.Text = "(b) Amount carried forward which is not-allowable as a deduction for USC, i.e. allowances other than those claimed under the Sections specified in (a) above.";
            // label35 (as in frmSelfEmployedIncome2022)
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(22, 414);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(424, 59);
            this.label35.TabIndex = 103;
            this.label35.Text = "(a) Amount carried forward which is allowable as a deduction for Universal Social Charge (USC), i.e. allowances under Sections 284(1), 272(3), 658(2)(b), and 659(2)(a) determined in accordance with subsection (3A), (3AA), (3B) or (3BA) of Section 659.";
            // label18 (as in frmSelfEmployedIncome2022)
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(22, 134);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(404, 28);
            this.label18.TabIndex = 103;
            this.label18.Text = "This should include income assessable under S. 98A(4), (Reverse Premiums in trading situations) where appropriate";
            // label233 (as in frmSelfEmployedIncome2022)
            this.label233.AutoSize = true;
            this.label233.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label233.ForeColor = System.Drawing.Color.Black;
            this.label233.Location = new System.Drawing.Point(7, 103);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(13, 13);
            this.label233.TabIndex = 100;
            this.label233.Text = "*";
            // label17 (as in frmSelfEmployedIncome2022)
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(22, 101);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(394, 27);
            this.label17.TabIndex = 100;
            this.label17.Text = "Enter the assessable profit even if this is the same as the adjusted net profit above (if a loss enter 0)\r\n";
            // panelControl1 (as in frmSelfEmployedIncome2022)
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(2, 3);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(763, 24);
            this.panelControl1.TabIndex = 196;
            this.panelControl1.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // label58 (as in frmSelfEmployedIncome2022)
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.White;
            this.label58.Location = new System.Drawing.Point(3, 2);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(178, 20);
            this.label58.TabIndex = 93;
            this.panelControl1.Controls.Add(this.label58);
            // label15 (as in frmSelfEmployedIncome2022)
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(22, 80);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(247, 13);
            this.label15.TabIndex = 97;
            this.label15.Text = "Amount of adjusted net loss for accounting period";
            // label12 (as in frmSelfEmployedIncome2022)
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(22, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(255, 13);
            this.label12.TabIndex = 94;
            this.label12.Text = "Amount of adjusted net profit for accounting period";
            // The Profit assessable captions above are laid out in the 6 x 13 units of
            // frmSelfEmployedIncome2022; this form is designed in 8 x 17.
            foreach (Control c in new Control[] { this.label157, this.label156, this.label154, this.label1, this.label258, this.label253, this.label52, this.label282, this.label23, this.label305, this.label304, this.label246, this.label35, this.label18, this.label233, this.label17, this.panelControl1, this.label15, this.label12 })
                c.Scale(new SizeF(8F / 6F, 17F / 13F));
            // pic20 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic20);
            // linkLabel20 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel20);
            // pic190 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic190);
            // pic19 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic19);
            // linkLabel16 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel16);
            // pic14 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic14);
            // pic133 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic133);
            // pic13 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic13);
            // pic122 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic122);
            // pic12 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic12);
            // pic110 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic110);
            // pic10 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic10);
            // pic99 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic99);
            // pic9 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic9);
            // pic88 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic88);
            // pic8 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic8);
            // pic77 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic77);
            // pic7 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic7);
            // pic6 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic6);
            // pic55 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic55);
            // pic5 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic5);
            // pic4 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic4);
            // pictureEdit2 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pictureEdit2);
            // pic160 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic160);
            // pictureEdit1 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pictureEdit1);
            // pic16 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic16);
            // pic150 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic150);
            // pic15 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic15);
            // pic33 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic33);
            // pic3 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic3);
            // pic22 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic22);
            // pic2 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic2);
            // pic1 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic1);
            // linkLabel10 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel10);
            // linkLabel18 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel18);
            // linkLabel15 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel15);
            // linkLabel14 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel14);
            // linkLabel3 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel3);
            // linkLabel12 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel12);
            // linkLabel13 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel13);
            // linkLabel11 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel11);
            // linkLabel9 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel9);
        }

        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart10()
        {
            // linkLabel8 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel8);
            // linkLabel5 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel5);
            // linkLabel6 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel6);
            // linkLabel7 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel7);
            // linkLabel4 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel4);
            // linkLabel2 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel2);
            // linkLabel1 (as in frmSelfEmployedIncome2024)
            this.pnl_Link.Controls.Add(this.linkLabel1);
            // pnl_Link (as in frmSelfEmployedIncome2020, whose link layout its links have)
            this.pnl_Link.Location = new System.Drawing.Point(6, 10);
            this.pnl_Link.Name = "pnl_Link";
            this.pnl_Link.Size = new System.Drawing.Size(699, 216);
            this.pnl_Link.TabIndex = 210;
            // The links and status marks that pnl_Link holds without a place, as in
            // frmSelfEmployedIncome2020: each mark is a 16 x 16 picture beside its link, hidden until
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
            Link(this.linkLabel20, "linkLabel20", 10, 33, "3", "Farm Partnership Details", this.linkLabel1_Click);
            Link(this.linkLabel2, "linkLabel2", 10, 57, "1", "Profit assessable in 2021", this.linkLabel1_Click);
            Link(this.linkLabel3, "linkLabel3", 10, 79, "2", "Capital Allowances for the year 2021", this.linkLabel2_Click);
            Link(this.linkLabel14, "linkLabel14", 10, 101, "2", "Losses", this.linkLabel2_Click);
            Link(this.linkLabel15, "linkLabel15", 10, 122, "2", "Unused losses from a prior year", this.linkLabel2_Click);
            Link(this.linkLabel18, "linkLabel18", 10, 144, "2", "Terminal Loss Relief", this.linkLabel3_Click);
            Link(this.linkLabel5, "linkLabel5", 10, 166, "3", "PSWT", this.linkLabel3_Click);
            Link(this.linkLabel4, "linkLabel4", 10, 188, "3", "Review of Income Tax Year 2021", this.linkLabel3_Click);
            this.linkLabel4.Visible = false;
            Link(this.linkLabel16, "linkLabel16", 354, 12, "3", "PRSI paid", this.linkLabel3_Click);
            Link(this.linkLabel6, "linkLabel6", 353, 33, "3", "Extracts From Accounts", this.linkLabel3_Click);
            Link(this.linkLabel7, "linkLabel7", 353, 55, "4", "Income", this.linkLabel4_Click);
            Link(this.linkLabel8, "linkLabel8", 353, 77, "4", "Trading Account Items", this.linkLabel4_Click);
            Link(this.linkLabel9, "linkLabel9", 353, 98, "4", "Expenses and Deductions", this.linkLabel4_Click);
            Link(this.linkLabel10, "linkLabel10", 353, 120, "5", "Capital Account and Balance Sheet Items ", this.linkLabel6_Click);
            Link(this.linkLabel11, "linkLabel11", 353, 142, "6", "Extracts from Adjusted Profit Computation", this.linkLabel5_Click);
            Link(this.linkLabel12, "linkLabel12", 353, 164, "6", "Adjustments", this.linkLabel5_Click);
            Link(this.linkLabel13, "linkLabel13", 353, 185, "6", "Additional Notes", this.linkLabel6_Click);
            Mark(this.pic1, "pic1", 278, 12);
            Mark(this.pic20, "pic20", 278, 33);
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
            Mark(this.pic19, "pic19", 644, 12);
            Mark(this.pic190, "pic190", 666, 11);
            Mark(this.pic6, "pic6", 644, 33);
            Mark(this.pic7, "pic7", 644, 55);
            Mark(this.pic77, "pic77", 666, 55);
            Mark(this.pic8, "pic8", 644, 77);
            Mark(this.pic88, "pic88", 666, 77);
            Mark(this.pic9, "pic9", 644, 98);
            Mark(this.pic99, "pic99", 666, 98);
            Mark(this.pic10, "pic10", 644, 120);
            Mark(this.pic110, "pic110", 666, 120);
            Mark(this.pic12, "pic12", 644, 142);
            Mark(this.pic122, "pic122", 666, 142);
            Mark(this.pic13, "pic13", 644, 164);
            Mark(this.pic133, "pic133", 666, 164);
            Mark(this.pic14, "pic14", 644, 185);
            // The link panel is laid out in the 6 x 13 units of frmSelfEmployedIncome2017; this form
            // is designed in 8 x 17.
            this.pnl_Link.Scale(new SizeF(8F / 6F, 17F / 13F));
            // pnl_AdditionalNotes and medit_additionalnotetext (as in frmSelfEmployedIncome2020)
            this.pnl_AdditionalNotes.Controls.Add(this.medit_additionalnotetext);
            this.pnl_AdditionalNotes.Location = new System.Drawing.Point(6, 3514);
            this.pnl_AdditionalNotes.Name = "pnl_AdditionalNotes";
            this.pnl_AdditionalNotes.Size = new System.Drawing.Size(763, 210);
            this.pnl_AdditionalNotes.TabIndex = 209;
            this.pnl_AdditionalNotes.Visible = false;
            this.medit_additionalnotetext.Location = new System.Drawing.Point(29, 57);
            this.medit_additionalnotetext.Name = "medit_additionalnotetext";
            this.medit_additionalnotetext.Size = new System.Drawing.Size(461, 136);
            this.medit_additionalnotetext.TabIndex = 8;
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
            // The notes panel is laid out in the 6 x 13 units of frmSelfEmployedIncome2017; this form
            // is designed in 8 x 17, where the capital account panel above it is 1021 wide.
            this.pnl_AdditionalNotes.Scale(new SizeF(8F / 6F, 17F / 13F));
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
            // popupClearSchedule (as in frmSelfEmployedIncome2017)
            this.popupClearSchedule.Name = "popupClearSchedule";
            this.popupClearSchedule.Size = new System.Drawing.Size(153, 48);
            this.popupClearSchedule.Click += new System.EventHandler(this.popupClearSchedule_Click);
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
            // panel21 (as in frmSelfEmployedIncome2020, in this form's 8 x 17 units)
            this.panel21.Location = new System.Drawing.Point(847, 44);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(168, 378);
            this.panel21.TabIndex = 205;
            this.pnl_Adjustments.Controls.Add(this.panel21);
            // label405 (as in frmSelfEmployedIncome2020)
            this.label405.AutoSize = true;
            this.label405.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label405.ForeColor = System.Drawing.Color.Green;
            this.label405.Location = new System.Drawing.Point(1, 281);
            this.label405.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label405.Name = "label405";
            this.label405.Size = new System.Drawing.Size(16, 17);
            this.label405.TabIndex = 206;
            this.label405.Text = "€";
            // label219 (as in frmSelfEmployedIncome2020)
            this.label219.AutoSize = true;
            this.label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label219.ForeColor = System.Drawing.Color.Black;
            this.label219.Location = new System.Drawing.Point(12, 10);
            this.label219.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(97, 17);
            this.label219.TabIndex = 203;
            this.label219.Text = "Current Year";
            // label150 (as in frmSelfEmployedIncome2020)
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.ForeColor = System.Drawing.Color.Green;
            this.label150.Location = new System.Drawing.Point(1, 136);
            this.label150.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(16, 17);
            this.label150.TabIndex = 110;
            this.label150.Text = "€";
            // label277 (as in frmSelfEmployedIncome2020)
            this.label277.AutoSize = true;
            this.label277.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label277.ForeColor = System.Drawing.Color.Green;
            this.label277.Location = new System.Drawing.Point(1, 250);
            this.label277.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(16, 17);
            this.label277.TabIndex = 110;
            this.label277.Text = "€";
            // label276 (as in frmSelfEmployedIncome2020)
            this.label276.AutoSize = true;
            this.label276.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label276.ForeColor = System.Drawing.Color.Green;
            this.label276.Location = new System.Drawing.Point(1, 221);
            this.label276.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(16, 17);
            this.label276.TabIndex = 110;
            this.label276.Text = "€";
            // label149 (as in frmSelfEmployedIncome2020)
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label149.ForeColor = System.Drawing.Color.Green;
            this.label149.Location = new System.Drawing.Point(1, 194);
            this.label149.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(16, 17);
            this.label149.TabIndex = 110;
            this.label149.Text = "€";
            // label148 (as in frmSelfEmployedIncome2020)
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label148.ForeColor = System.Drawing.Color.Green;
            this.label148.Location = new System.Drawing.Point(1, 107);
            this.label148.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(16, 17);
            this.label148.TabIndex = 110;
            this.label148.Text = "€";
            // label147 (as in frmSelfEmployedIncome2020)
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label147.ForeColor = System.Drawing.Color.Green;
            this.label147.Location = new System.Drawing.Point(1, 165);
            this.label147.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(16, 17);
            this.label147.TabIndex = 110;
            this.label147.Text = "€";
            // label146 (as in frmSelfEmployedIncome2020)
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label146.ForeColor = System.Drawing.Color.Green;
            this.label146.Location = new System.Drawing.Point(1, 77);
            this.label146.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(16, 17);
            this.label146.TabIndex = 110;
            this.label146.Text = "€";
            this.panel21.Controls.Add(this.label405);
            this.panel21.Controls.Add(this.label219);
            this.panel21.Controls.Add(this.label150);
            this.panel21.Controls.Add(this.label277);
            this.panel21.Controls.Add(this.label276);
            this.panel21.Controls.Add(this.label149);
            this.panel21.Controls.Add(this.label148);
            this.panel21.Controls.Add(this.label147);
            this.panel21.Controls.Add(this.label146);
            // txt_lightheatphoneless250_cy (as in frmSelfEmployedIncome2017)
            this.txt_lightheatphoneless250_cy.Location = new System.Drawing.Point(19, 131);
            this.txt_lightheatphoneless250_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_lightheatphoneless250_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.panel21.Controls.Add(this.txt_lightheatphoneless250_cy);
            // txt_stockrelief667B_cy (as in frmSelfEmployedIncome2017)
            this.txt_stockrelief667B_cy.Location = new System.Drawing.Point(19, 246);
            this.txt_stockrelief667B_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_stockrelief667B_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.panel21.Controls.Add(this.txt_stockrelief667B_cy);
            // txt_stockrelief666_cy (as in frmSelfEmployedIncome2017)
            this.txt_stockrelief666_cy.Location = new System.Drawing.Point(19, 217);
            this.txt_stockrelief666_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_stockrelief666_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.panel21.Controls.Add(this.txt_stockrelief666_cy);
            // txt_losssaleassets_cy (as in frmSelfEmployedIncome2017)
            this.txt_losssaleassets_cy.Location = new System.Drawing.Point(19, 188);
            this.txt_losssaleassets_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_losssaleassets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.panel21.Controls.Add(this.txt_losssaleassets_cy);
            // txt_donation_cy (as in frmSelfEmployedIncome2017)
            this.txt_donation_cy.Location = new System.Drawing.Point(19, 102);
            this.txt_donation_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_donation_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.panel21.Controls.Add(this.txt_donation_cy);
            // txt_gainssaleassets_cy (as in frmSelfEmployedIncome2017)
            this.txt_gainssaleassets_cy.Location = new System.Drawing.Point(19, 160);
            this.txt_gainssaleassets_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_gainssaleassets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.panel21.Controls.Add(this.txt_gainssaleassets_cy);
            // txt_motorexpenseless250_cy (as in frmSelfEmployedIncome2017)
            this.txt_motorexpenseless250_cy.Location = new System.Drawing.Point(19, 73);
            this.txt_motorexpenseless250_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_motorexpenseless250_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.panel21.Controls.Add(this.txt_motorexpenseless250_cy);
            // panel1 (as in frmSelfEmployedIncome2020, in this form's 8 x 17 units)
            this.panel1.Location = new System.Drawing.Point(644, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(183, 378);
            this.panel1.TabIndex = 204;
            // label410 (as in frmSelfEmployedIncome2022)
            this.label410.AutoSize = true;
            this.label410.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label410.ForeColor = System.Drawing.Color.Green;
            this.label410.Location = new System.Drawing.Point(5, 260);
            this.label410.Name = "label410";
            this.label410.Size = new System.Drawing.Size(13, 13);
            this.label410.TabIndex = 209;
            this.label410.Text = "€";
            this.panel1.Controls.Add(this.label410);
            // txt_otherdeductions_ly (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.txt_otherdeductions_ly);
            // label407 (as in frmSelfEmployedIncome2022)
            this.label407.AutoSize = true;
            this.label407.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label407.ForeColor = System.Drawing.Color.Green;
            this.label407.Location = new System.Drawing.Point(5, 237);
            this.label407.Name = "label407";
            this.label407.Size = new System.Drawing.Size(13, 13);
            this.label407.TabIndex = 207;
            this.label407.Text = "€";
            this.panel1.Controls.Add(this.label407);
            // txt_otheraddbacks_ly (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.txt_otheraddbacks_ly);
            // label404 (as in frmSelfEmployedIncome2022)
            this.label404.AutoSize = true;
            this.label404.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label404.ForeColor = System.Drawing.Color.Green;
            this.label404.Location = new System.Drawing.Point(5, 214);
            this.label404.Name = "label404";
            this.label404.Size = new System.Drawing.Size(13, 13);
            this.label404.TabIndex = 205;
            this.label404.Text = "€";
            this.panel1.Controls.Add(this.label404);
            // txt_deductionforincreasecarbontax_ly (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.txt_deductionforincreasecarbontax_ly);
            // chk_norequiredajusttoprofit_ly (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.chk_norequiredajusttoprofit_ly);
            // label218 (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.label218);
            // label217 (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.label217);
            // label274 (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.label274);
            // label247 (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.label247);
            // label216 (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.label216);
            // label215 (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.label215);
            // label214 (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.label214);
            // label213 (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.label213);
            // txt_lightheatphoneless250_ly (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.txt_lightheatphoneless250_ly);
            // txt_stockrelief667B_ly (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.txt_stockrelief667B_ly);
            // txt_stockrelief666_ly (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.txt_stockrelief666_ly);
            // txt_losssaleassets_ly (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.txt_losssaleassets_ly);
            // txt_donation_ly (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.txt_donation_ly);
            // txt_gainssaleassets_ly (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.txt_gainssaleassets_ly);
            // txt_motorexpenseless250_ly (as in frmSelfEmployedIncome2022)
            this.panel1.Controls.Add(this.txt_motorexpenseless250_ly);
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
            // pnl_Adjustments (as in frmSelfEmployedIncome2020)
            this.pnl_Adjustments.Location = new System.Drawing.Point(8, 6986);
            this.pnl_Adjustments.Name = "pnl_Adjustments";
            this.pnl_Adjustments.Size = new System.Drawing.Size(1023, 435);
            this.pnl_Adjustments.TabIndex = 208;
            this.pnl_Adjustments.Visible = false;
        }
    }
}
