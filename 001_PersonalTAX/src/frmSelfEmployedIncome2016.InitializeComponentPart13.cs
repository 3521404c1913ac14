using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;


namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2016
    {
        private void InitializeComponentPart13()
        {
            this.label19.TabIndex = 217;
            this.label19.Text = "€";
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(10, 400);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(236, 13);
            this.label11.TabIndex = 216;
            this.label11.Text = "Your share of stock relief claimed under  S 667C";
            this.txt_shareofstockrelief667C.Location = new System.Drawing.Point(661, 397);
            this.txt_shareofstockrelief667C.Name = "txt_shareofstockrelief667C";
            this.txt_shareofstockrelief667C.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_shareofstockrelief667C.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_shareofstockrelief667C.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_shareofstockrelief667C.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_shareofstockrelief667C.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofstockrelief667C.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofstockrelief667C.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofstockrelief667C.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofstockrelief667C.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_shareofstockrelief667C.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_shareofstockrelief667C.Properties.Mask.PlaceHolder = ' ';
            this.txt_shareofstockrelief667C.Properties.Mask.ShowPlaceHolders = false;
            this.txt_shareofstockrelief667C.Size = new System.Drawing.Size(100, 20);
            this.txt_shareofstockrelief667C.TabIndex = 5;
            this.txt_shareofstockrelief667C.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_shareofstockrelief667C.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_shareofstockrelief667C.TextChanged += new System.EventHandler(this.txt_shareofstockrelief667C_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(10, 374);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(235, 13);
            this.label6.TabIndex = 214;
            this.label6.Text = "Your share of stock relief claimed under  S 667B";
            // 
            // txt_shareofstockrelief667B
            // 
            this.txt_shareofstockrelief667B.Location = new System.Drawing.Point(661, 371);
            this.txt_shareofstockrelief667B.Name = "txt_shareofstockrelief667B";
            this.txt_shareofstockrelief667B.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_shareofstockrelief667B.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_shareofstockrelief667B.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_shareofstockrelief667B.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_shareofstockrelief667B.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofstockrelief667B.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofstockrelief667B.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofstockrelief667B.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofstockrelief667B.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_shareofstockrelief667B.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_shareofstockrelief667B.Properties.Mask.PlaceHolder = ' ';
            this.txt_shareofstockrelief667B.Properties.Mask.ShowPlaceHolders = false;
            this.txt_shareofstockrelief667B.Size = new System.Drawing.Size(100, 20);
            this.txt_shareofstockrelief667B.TabIndex = 4;
            this.txt_shareofstockrelief667B.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_shareofstockrelief667B.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_shareofstockrelief667B.TextChanged += new System.EventHandler(this.txt_shareofstockrelief667B_TextChanged);
            // 
            // chk_withdrawFromIncomeAvg
            // 
            this.chk_withdrawFromIncomeAvg.Location = new System.Drawing.Point(659, 492);
            this.chk_withdrawFromIncomeAvg.Name = "chk_withdrawFromIncomeAvg";
            this.chk_withdrawFromIncomeAvg.Properties.Caption = "";
            this.chk_withdrawFromIncomeAvg.Size = new System.Drawing.Size(17, 19);
            this.chk_withdrawFromIncomeAvg.TabIndex = 211;
            this.chk_withdrawFromIncomeAvg.CheckedChanged += new System.EventHandler(this.chk_submitixblviaros_CheckedChanged);
            // 
            // label311
            // 
            this.label311.AutoSize = true;
            this.label311.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label311.ForeColor = System.Drawing.Color.Black;
            this.label311.Location = new System.Drawing.Point(10, 495);
            this.label311.Name = "label311";
            this.label311.Size = new System.Drawing.Size(384, 13);
            this.label311.TabIndex = 212;
            this.label311.Text = "If you wish to withdraw from income averaging for the year 2016 tick this box.";
            // 
            // chk_assessableProfitForYear
            // 
            this.chk_assessableProfitForYear.Location = new System.Drawing.Point(659, 469);
            this.chk_assessableProfitForYear.Name = "chk_assessableProfitForYear";
            this.chk_assessableProfitForYear.Properties.Caption = "";
            this.chk_assessableProfitForYear.Size = new System.Drawing.Size(17, 19);
            this.chk_assessableProfitForYear.TabIndex = 209;
            this.chk_assessableProfitForYear.CheckedChanged += new System.EventHandler(this.chk_submitixblviaros_CheckedChanged);
            // 
            // label310
            // 
            this.label310.AutoSize = true;
            this.label310.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label310.ForeColor = System.Drawing.Color.Black;
            this.label310.Location = new System.Drawing.Point(10, 472);
            this.label310.Name = "label310";
            this.label310.Size = new System.Drawing.Size(541, 13);
            this.label310.TabIndex = 210;
            this.label310.Text = "If the assessable profits for this year are computed in accordance with S 657 - in" +
    "come averaging - tick this box.";
            // 
            // chk_electToIncomeAvg
            // 
            this.chk_electToIncomeAvg.Location = new System.Drawing.Point(659, 446);
            this.chk_electToIncomeAvg.Name = "chk_electToIncomeAvg";
            this.chk_electToIncomeAvg.Properties.Caption = "";
            this.chk_electToIncomeAvg.Size = new System.Drawing.Size(17, 19);
            this.chk_electToIncomeAvg.TabIndex = 207;
            this.chk_electToIncomeAvg.CheckedChanged += new System.EventHandler(this.chk_submitixblviaros_CheckedChanged);
            // 
            // label309
            // 
            this.label309.AutoSize = true;
            this.label309.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label309.ForeColor = System.Drawing.Color.Black;
            this.label309.Location = new System.Drawing.Point(10, 449);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(465, 13);
            this.label309.TabIndex = 208;
            this.label309.Text = "If you wish to elect to income averaging for the year 2016 (and subsequent years) " +
    "tick this box";
            // 
            // label308
            // 
            this.label308.AutoSize = true;
            this.label308.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label308.ForeColor = System.Drawing.Color.Black;
            this.label308.Location = new System.Drawing.Point(10, 324);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(48, 13);
            this.label308.TabIndex = 206;
            this.label308.Text = "Farmer";
            // 
            // chk_wholeorpartsharefarm
            // 
            this.chk_wholeorpartsharefarm.Location = new System.Drawing.Point(659, 423);
            this.chk_wholeorpartsharefarm.Name = "chk_wholeorpartsharefarm";
            this.chk_wholeorpartsharefarm.Properties.Caption = "";
            this.chk_wholeorpartsharefarm.Size = new System.Drawing.Size(17, 19);
            this.chk_wholeorpartsharefarm.TabIndex = 203;
            this.chk_wholeorpartsharefarm.CheckedChanged += new System.EventHandler(this.chk_submitixblviaros_CheckedChanged);
            // 
            // chk_regfarmpartner
            // 
            this.chk_regfarmpartner.Location = new System.Drawing.Point(659, 346);
            this.chk_regfarmpartner.Name = "chk_regfarmpartner";
            this.chk_regfarmpartner.Properties.Caption = "";
            this.chk_regfarmpartner.Size = new System.Drawing.Size(17, 19);
            this.chk_regfarmpartner.TabIndex = 202;
            this.chk_regfarmpartner.CheckedChanged += new System.EventHandler(this.chk_submitixblviaros_CheckedChanged);
            // 
            // label306
            // 
            this.label306.AutoSize = true;
            this.label306.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label306.ForeColor = System.Drawing.Color.Black;
            this.label306.Location = new System.Drawing.Point(10, 426);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(333, 13);
            this.label306.TabIndex = 205;
            this.label306.Text = "Tick the box if this trade relates in whole or in part to Share Farming";
            // 
            // label307
            // 
            this.label307.AutoSize = true;
            this.label307.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label307.ForeColor = System.Drawing.Color.Black;
            this.label307.Location = new System.Drawing.Point(10, 349);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(427, 13);
            this.label307.TabIndex = 204;
            this.label307.Text = "Tick the box if you are a partner in a Registered Farm Partnership as defined by " +
    "S 667C";
            // 
            // label286
            // 
            this.label286.AutoSize = true;
            this.label286.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label286.ForeColor = System.Drawing.Color.Black;
            this.label286.Location = new System.Drawing.Point(13, 233);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(387, 13);
            this.label286.TabIndex = 201;
            this.label286.Text = "If you are employed by An Post as a sub-postmaster/postmistress tick the box.";
            // 
            // chk_employeeofanpost
            // 
            this.chk_employeeofanpost.Location = new System.Drawing.Point(662, 230);
            this.chk_employeeofanpost.Name = "chk_employeeofanpost";
            this.chk_employeeofanpost.Properties.Caption = "";
            this.chk_employeeofanpost.Size = new System.Drawing.Size(25, 19);
            this.chk_employeeofanpost.TabIndex = 200;
            this.chk_employeeofanpost.CheckedChanged += new System.EventHandler(this.chk_employeeofanpost_CheckedChanged);
            this.chk_employeeofanpost.CheckStateChanged += new System.EventHandler(this.chk_employeeofanpost_CheckStateChanged);
            this.chk_employeeofanpost.TextChanged += new System.EventHandler(this.chk_employeeofanpost_TextChanged);
            // 
            // panelControl13
            // 
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl13.Controls.Add(this.label155);
            this.panelControl13.Location = new System.Drawing.Point(2, 3);
            this.panelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(763, 24);
            this.panelControl13.TabIndex = 197;
            this.panelControl13.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label155
            // 
            this.label155.BackColor = System.Drawing.Color.Transparent;
            this.label155.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label155.ForeColor = System.Drawing.Color.White;
            this.label155.Location = new System.Drawing.Point(3, 2);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(178, 20);
            this.label155.TabIndex = 93;
            this.label155.Text = "Trade Details";
            // 
            // dt_cease
            // 
            this.dt_cease.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_cease.Location = new System.Drawing.Point(661, 270);
            this.dt_cease.Name = "dt_cease";
            this.dt_cease.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_cease.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_cease.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_cease.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_cease.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_cease.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_cease.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_cease.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_cease.Properties.Mask.PlaceHolder = ' ';
            this.dt_cease.Properties.Mask.ShowPlaceHolders = false;
            this.dt_cease.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_cease.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_cease.Size = new System.Drawing.Size(100, 20);
            this.dt_cease.TabIndex = 3;
            this.dt_cease.EditValueChanged += new System.EventHandler(this.dt_cease_EditValueChanged);
            this.dt_cease.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(10, 303);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(615, 13);
            this.label42.TabIndex = 12;
            this.label42.Text = "If you are an RCT sub-contractor for the purposes of this trade and have changed" +
    " your accounting period in 2016 tick this box";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(10, 278);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(466, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "If this source of income ceased during the year 2016 state the date of cessation " +
    "(DD/MM/YYYY)";
            // 
            // medit_tradedes
            // 
            this.medit_tradedes.Location = new System.Drawing.Point(264, 110);
            this.medit_tradedes.Name = "medit_tradedes";
            this.medit_tradedes.Properties.MaxLength = 40;
            this.medit_tradedes.Properties.Enter += new System.EventHandler(this.medit_tradedes_Properties_Enter);
            this.medit_tradedes.Size = new System.Drawing.Size(497, 100);
            this.medit_tradedes.TabIndex = 2;
            this.medit_tradedes.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label220.ForeColor = System.Drawing.Color.Black;
            this.label220.Location = new System.Drawing.Point(8, 110);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(13, 13);
            this.label220.TabIndex = 10;
            this.label220.Text = "*";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label153.ForeColor = System.Drawing.Color.Black;
            this.label153.Location = new System.Drawing.Point(8, 79);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(13, 13);
            this.label153.TabIndex = 10;
            this.label153.Text = "*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(22, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(224, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Description of  Trade,  Profession or Vocation";
            // 
            // chk_incomeforspouse
            // 
            this.chk_incomeforspouse.Location = new System.Drawing.Point(712, 74);
            this.chk_incomeforspouse.Name = "chk_incomeforspouse";
            this.chk_incomeforspouse.Properties.Caption = "";
            this.chk_incomeforspouse.Size = new System.Drawing.Size(26, 19);
            this.chk_incomeforspouse.TabIndex = 0;
            this.chk_incomeforspouse.CheckedChanged += new System.EventHandler(this.chk_incomeforspouse_CheckStateChanged);
            this.chk_incomeforspouse.CheckStateChanged += new System.EventHandler(this.chk_incomeforspouse_CheckStateChanged);
            this.chk_incomeforspouse.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // chk_rctacctperiodchange
            // 
            this.chk_rctacctperiodchange.Location = new System.Drawing.Point(659, 300);
            this.chk_rctacctperiodchange.Name = "chk_rctacctperiodchange";
            this.chk_rctacctperiodchange.Properties.Caption = "";
            this.chk_rctacctperiodchange.Size = new System.Drawing.Size(25, 19);
            this.chk_rctacctperiodchange.TabIndex = 1;
            this.chk_rctacctperiodchange.CheckedChanged += new System.EventHandler(this.chk_incomeforself_CheckStateChanged);
            this.chk_rctacctperiodchange.CheckStateChanged += new System.EventHandler(this.chk_incomeforself_CheckStateChanged);
            this.chk_rctacctperiodchange.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // chk_incomeforself
            // 
            this.chk_incomeforself.Location = new System.Drawing.Point(626, 74);
            this.chk_incomeforself.Name = "chk_incomeforself";
            this.chk_incomeforself.Properties.Caption = "";
            this.chk_incomeforself.Size = new System.Drawing.Size(25, 19);
            this.chk_incomeforself.TabIndex = 1;
            this.chk_incomeforself.CheckedChanged += new System.EventHandler(this.chk_incomeforself_CheckStateChanged);
            this.chk_incomeforself.CheckStateChanged += new System.EventHandler(this.chk_incomeforself_CheckStateChanged);
            this.chk_incomeforself.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(711, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Spouse";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(625, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Self";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(22, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(459, 28);
            this.label5.TabIndex = 4;
            this.label5.Text = "Tick box to indicate to whom the income in each column refers. In Trades 7 and 8 " +
    "enter the number of trades for which information is being included, if applicab" +
    "le";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(22, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(202, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "(Including Farm and Partnership Income)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(635, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "PRIMARY TRADE";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(22, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(293, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "INCOME FROM TRADES, PROFESSION OR VOCATIONS";
            // 
            // moretradnoself
            // 
            this.moretradnoself.Location = new System.Drawing.Point(628, 72);
            this.moretradnoself.Name = "moretradnoself";
            this.moretradnoself.Properties.Appearance.Options.UseTextOptions = true;
            this.moretradnoself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.moretradnoself.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.moretradnoself.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.moretradnoself.Properties.DisplayFormat.FormatString = "{0:##}";
            this.moretradnoself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moretradnoself.Properties.EditFormat.FormatString = "{0:##}";
            this.moretradnoself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moretradnoself.Properties.Mask.EditMask = "##";
            this.moretradnoself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.moretradnoself.Properties.Mask.PlaceHolder = ' ';
            this.moretradnoself.Properties.Mask.ShowPlaceHolders = false;
            this.moretradnoself.Properties.MaxLength = 2;
            this.moretradnoself.Size = new System.Drawing.Size(29, 20);
            this.moretradnoself.TabIndex = 198;
            this.moretradnoself.Visible = false;
            this.moretradnoself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.moretradnoself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.moretradnoself.TextChanged += new System.EventHandler(this.moretradnoself_TextChanged);
            // 
            // moretradnospouse
            // 
            this.moretradnospouse.Location = new System.Drawing.Point(714, 72);
            this.moretradnospouse.Name = "moretradnospouse";
            this.moretradnospouse.Properties.Appearance.Options.UseTextOptions = true;
            this.moretradnospouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.moretradnospouse.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.moretradnospouse.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.moretradnospouse.Properties.DisplayFormat.FormatString = "{0:##}";
            this.moretradnospouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moretradnospouse.Properties.EditFormat.FormatString = "{0:##}";
            this.moretradnospouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moretradnospouse.Properties.Mask.EditMask = "##";
            this.moretradnospouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.moretradnospouse.Properties.Mask.PlaceHolder = ' ';
            this.moretradnospouse.Properties.Mask.ShowPlaceHolders = false;
            this.moretradnospouse.Properties.MaxLength = 2;
            this.moretradnospouse.Size = new System.Drawing.Size(29, 20);
            this.moretradnospouse.TabIndex = 199;
            this.moretradnospouse.Visible = false;
            this.moretradnospouse.EditValueChanged += new System.EventHandler(this.moretradnospouse_EditValueChanged);
            this.moretradnospouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.moretradnospouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.moretradnospouse.TextChanged += new System.EventHandler(this.moretradnospouse_TextChanged);
            // 
            // linkLabel17
            // 
            this.linkLabel17.AutoSize = true;
            this.linkLabel17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // 
            // frmSelfEmployedIncome2016
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1019, 745);
            this.Controls.Add(this.pnl_Body);
            this.Name = "frmSelfEmployedIncome2016";
            this.Text = "frmSelfEmployedIncome";
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            this.pnl_SpecReliefCap.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mem_addressbuildingstruc_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aggamountspeccapital_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aviationservicefacilitiescapallow_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherSpecReliefCap_Spec_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_marketValuePrior_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_serviceDescription_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_aggQualExpendDetail_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_qualPremisesAddress_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_livingCitySpecReliefCap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountSpecReliefCap_cy.Properties)).EndInit();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mem_addressbuildingstruc_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aggamountspeccapital_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aviationservicefacilitiescapallow_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherSpecReliefCap_Spec_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_marketValuePrior_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_serviceDescription_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_aggQualExpendDetail_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_qualPremisesAddress_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_livingCitySpecReliefCap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountSpecReliefCap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).EndInit();
            this.panelControl19.ResumeLayout(false);
            this.pnl_amountofprsipaid.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofprsipaid_cy.Properties)).EndInit();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofprsipaid_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            this.pnl_UnUsedLosses.ResumeLayout(false);
            this.pnl_UnUsedLosses.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxpayloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_priorloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxcredloss_cy.Properties)).EndInit();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxpayloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_priorloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxcredloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            this.pnl_Losses.ResumeLayout(false);
            this.pnl_Losses.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLossUsed_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLoss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lotherspecreliefcap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lspecreliefcap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_addunused_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalloss_cy.Properties)).EndInit();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLossUsed_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLoss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lotherspecreliefcap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lspecreliefcap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_addunused_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_TradeBrowse)).EndInit();
            this.pnl_TradeBrowse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Buttons)).EndInit();
            this.pnl_Buttons.ResumeLayout(false);
            this.pnl_TerminalLossRelief.ResumeLayout(false);
            this.pnl_TerminalLossRelief.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_datetradeceased_cy.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_datetradeceased_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofunusedcapallw_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountoflossrelief_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofunusedloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).EndInit();
            this.panelControl18.ResumeLayout(false);
            this.panelControl18.PerformLayout();
            this.pnl_ProfitGains.ResumeLayout(false);
            this.pnl_ProfitGains.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rezoninggains.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            this.pnl_Link.ResumeLayout(false);
            this.pnl_Link.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic190.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic133.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic122.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic110.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic99.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic88.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic77.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic55.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic160.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic150.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1.Properties)).EndInit();
            this.pnl_AdditionalNotes.ResumeLayout(false);
            this.pnl_AdditionalNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medit_additionalnotetext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            this.pnl_Adjustments.ResumeLayout(false);
            this.pnl_Adjustments.PerformLayout();
            this.popupClearSchedule.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lightheatphoneless250_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief667C_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief667B_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief666_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losssaleassets_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_donation_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainssaleassets_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motorexpenseless250_cy.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lightheatphoneless250_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief667C_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief667B_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief666_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losssaleassets_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_donation_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainssaleassets_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motorexpenseless250_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.pnl_ExtractsAdjustedProfitComputation.ResumeLayout(false);
            this.pnl_ExtractsAdjustedProfitComputation.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_loss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_profit_cy.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_loss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_profit_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.pnl_CapitalAccountBalanceSheet.ResumeLayout(false);
            this.pnl_CapitalAccountBalanceSheet.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clientaccbalancedebit_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxcreditors_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bankcredit_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_creditorsaccruals_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_assets_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clientaccbalancecredit_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_assetsneg_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_debtors_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_closingbalance_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stock_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_drawings_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bankdebit_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_closingbalanceneg_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_capitalintroduced_cy.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
        }
    }
}
