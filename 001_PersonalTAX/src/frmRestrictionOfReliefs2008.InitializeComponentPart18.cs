/*
 * Lays out part of the form: captions for the listed reliefs, then two hidden panels where
 * read-only last-year boxes sit beside editable current-year numeric boxes for self and spouse.
 */
using DevExpress.XtraEditors;
using System;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Microsoft.Win32;
using System.Windows.Forms;

using System.IO.Compression;
using System.Data.OleDb;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq.Expressions;
using Control = System.Windows.Forms.Control;
using DevExpress.XtraGrid;
using Tree = DevExpress.XtraTreeList.Nodes.TreeListNode;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2008 : frm_Master
    {
        /// <summary>
        /// Every current-year box shares one set of Leave, KeyPress, Spin and TextChanged handlers.
        /// </summary>
        private void InitializeComponentPart18()
        {
            label417.Text = "Sec. 343 - Enterprise Area: capital allowances in relation to construction or refurbishment of certain buildings or structures";
            label412.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label412.Location = new System.Drawing.Point(10, 1572);
            label412.Name = "label412";
            label412.Size = new System.Drawing.Size(243, 54);
            label412.TabIndex = 210;
            label412.Text = "Sec. 342 - Urban Renewal Scheme and Designated Streets Scheme:capital allowances in relation to construction of refurbishment of certain commercial premises";
            // 
            // label407
            // 
            label407.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label407.Location = new System.Drawing.Point(10, 1502);
            label407.Name = "label407";
            label407.Size = new System.Drawing.Size(243, 66);
            label407.TabIndex = 210;
            label407.Text = "Sec. 341 - Urban Renewal Scheme and Designated Streets Scheme: accelerated capital allowances in relation to construction of refurbishment of certain industrial buildings or structures";
            // 
            // label402
            // 
            label402.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label402.Location = new System.Drawing.Point(10, 1457);
            label402.Name = "label402";
            label402.Size = new System.Drawing.Size(243, 39);
            label402.TabIndex = 210;
            label402.Text = "Sec. 333 - Temple Bar Area: double rent allowance in respect of rent paid for certain business premises";
            // 
            // label397
            // 
            label397.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label397.Location = new System.Drawing.Point(10, 1412);
            label397.Name = "label397";
            label397.Size = new System.Drawing.Size(243, 39);
            label397.TabIndex = 210;
            label397.Text = "Sec. 332 - Temple Bar Area: capital allowances in relation to construction or refurbishment of certain commercial premises";
            // 
            // label392
            // 
            label392.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label392.Location = new System.Drawing.Point(10, 1354);
            label392.Name = "label392";
            label392.Size = new System.Drawing.Size(221, 53);
            label392.TabIndex = 210;
            label392.Text = "Sec. 331 - Temple Bar Area: accelerated capital allowances in relation to construction or refurbishment of certain industrial buildings or structures";
            // 
            // label387
            // 
            label387.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label387.Location = new System.Drawing.Point(10, 1309);
            label387.Name = "label387";
            label387.Size = new System.Drawing.Size(221, 42);
            label387.TabIndex = 210;
            label387.Text = "Sec. 324 - Customs House Dock Area: double rent allowance in respect of rent paid for certain business premises";
            // 
            // label382
            // 
            label382.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label382.Location = new System.Drawing.Point(10, 1263);
            label382.Name = "label382";
            label382.Size = new System.Drawing.Size(221, 42);
            label382.TabIndex = 210;
            label382.Text = "Sec. 323 - Customs House Dock Area: capital allowances in relation to the construction of certain commercial premises";
            // 
            // label377
            // 
            label377.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label377.Location = new System.Drawing.Point(10, 1221);
            label377.Name = "label377";
            label377.Size = new System.Drawing.Size(249, 40);
            label377.TabIndex = 210;
            label377.Text = "Sec. 305(1) - income tax: manner of granting, and effect of, allowances made by means of discharge or repayment of tax";
            // 
            // label315
            // 
            label315.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label315.Location = new System.Drawing.Point(10, 1165);
            label315.Name = "label315";
            label315.Size = new System.Drawing.Size(249, 27);
            label315.TabIndex = 210;
            label315.Text = "Holiday Camps written-off at 15% rate and Holiday Cottages (Sec. 268(3))";
            // 
            // label308
            // 
            label308.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label308.Location = new System.Drawing.Point(10, 1146);
            label308.Name = "label308";
            label308.Size = new System.Drawing.Size(249, 16);
            label308.TabIndex = 210;
            label308.Text = "Specialist Palliative Care Units (Sec. 268(1)(m))";
            // 
            // label305
            // 
            label305.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label305.Location = new System.Drawing.Point(10, 1123);
            label305.Name = "label305";
            label305.Size = new System.Drawing.Size(249, 16);
            label305.TabIndex = 210;
            label305.Text = "Mental Health Centres (Sec. 268(1)(l))";
            // 
            // label300
            // 
            label300.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label300.Location = new System.Drawing.Point(10, 1101);
            label300.Name = "label300";
            label300.Size = new System.Drawing.Size(249, 16);
            label300.TabIndex = 210;
            label300.Text = "Sports Injury Clinics (Sec. 268(1)(k))";
            // 
            // label295
            // 
            label295.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label295.Location = new System.Drawing.Point(10, 1074);
            label295.Name = "label295";
            label295.Size = new System.Drawing.Size(249, 16);
            label295.TabIndex = 210;
            label295.Text = "Hospitals (Sec. 268(1)(j))";
            // 
            // label290
            // 
            label290.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label290.Location = new System.Drawing.Point(10, 1053);
            label290.Name = "label290";
            label290.Size = new System.Drawing.Size(249, 16);
            label290.TabIndex = 210;
            label290.Text = "Convalescent Homes (Sec. 268(1)(i))";
            // 
            // label285
            // 
            label285.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label285.Location = new System.Drawing.Point(10, 1010);
            label285.Name = "label285";
            label285.Size = new System.Drawing.Size(249, 41);
            label285.TabIndex = 210;
            label285.Text = "Residential Units attached to nursing homes written-off at either 10% or 15% rates (Sec. 268(1)(g) by virtue of Sec. 268(3B))";
            // 
            // label280
            // 
            label280.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label280.Location = new System.Drawing.Point(10, 987);
            label280.Name = "label280";
            label280.Size = new System.Drawing.Size(249, 17);
            label280.TabIndex = 210;
            label280.Text = "Nursing Homes (Sec. 268(1)(g))";
            // 
            // label275
            // 
            label275.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label275.Location = new System.Drawing.Point(10, 963);
            label275.Name = "label275";
            label275.Size = new System.Drawing.Size(249, 17);
            label275.TabIndex = 210;
            label275.Text = "Hotels written-off at 15% rate(Sec. 268(1)(d))";
            // 
            // label272
            // 
            label272.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label272.Location = new System.Drawing.Point(10, 934);
            label272.Name = "label272";
            label272.Size = new System.Drawing.Size(249, 30);
            label272.TabIndex = 210;
            label272.Text = "Sec. 274 - balancing allowances in respect of capital expenditure on:";
            // 
            // label270
            // 
            label270.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label270.Location = new System.Drawing.Point(10, 892);
            label270.Name = "label270";
            label270.Size = new System.Drawing.Size(249, 42);
            label270.TabIndex = 210;
            label270.Text = "Sec. 273- acceleration of writing -down allowances in respect of certain expenditure on certain industrial buildings or structures";
            // 
            // label367
            // 
            label367.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label367.Location = new System.Drawing.Point(10, 861);
            label367.Name = "label367";
            label367.Size = new System.Drawing.Size(249, 27);
            label367.TabIndex = 210;
            label367.Text = "Holiday Camps written-off at 15% rate and Holiday Cottages (Sec. 268(3))";
            // 
            // label372
            // 
            label372.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label372.Location = new System.Drawing.Point(10, 1193);
            label372.Name = "label372";
            label372.Size = new System.Drawing.Size(250, 26);
            label372.TabIndex = 210;
            label372.Text = "Sec. 304(4) - income tax: allowances and charges in taxing a trade, etc.";
            // 
            // label265
            // 
            label265.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label265.Location = new System.Drawing.Point(10, 838);
            label265.Name = "label265";
            label265.Size = new System.Drawing.Size(247, 16);
            label265.TabIndex = 210;
            label265.Text = "Specialist Palliative Care Units (Sec. 268(1)(m))";
            // 
            // label362
            // 
            label362.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label362.Location = new System.Drawing.Point(10, 812);
            label362.Name = "label362";
            label362.Size = new System.Drawing.Size(221, 16);
            label362.TabIndex = 210;
            label362.Text = "Mental Health Centres (Sec. 268(1)(l))";
            // 
            // label357
            // 
            label357.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label357.Location = new System.Drawing.Point(10, 787);
            label357.Name = "label357";
            label357.Size = new System.Drawing.Size(221, 16);
            label357.TabIndex = 210;
            label357.Text = "Sports Injury Clinics (Sec. 268(1)(k))";
            // 
            // label352
            // 
            label352.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label352.Location = new System.Drawing.Point(10, 762);
            label352.Name = "label352";
            label352.Size = new System.Drawing.Size(221, 16);
            label352.TabIndex = 210;
            label352.Text = "Hospitals (Sec. 268(1)(j))";
            // 
            // label342
            // 
            label342.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label342.Location = new System.Drawing.Point(10, 693);
            label342.Name = "label342";
            label342.Size = new System.Drawing.Size(226, 39);
            label342.TabIndex = 210;
            label342.Text = "Residential Units attached to nursing homes written-off at either 10% or 15% rates (Sec.268(1)(g) by virtue of Sec.268(3B))";
            // 
            // label347
            // 
            label347.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label347.Location = new System.Drawing.Point(10, 739);
            label347.Name = "label347";
            label347.Size = new System.Drawing.Size(221, 16);
            label347.TabIndex = 210;
            label347.Text = "Convalescent Homes (Sec. 268(1)(i))";
            // 
            // label337
            // 
            label337.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label337.Location = new System.Drawing.Point(10, 672);
            label337.Name = "label337";
            label337.Size = new System.Drawing.Size(161, 18);
            label337.TabIndex = 210;
            label337.Text = "Nursing Homes (sec.268(1)(g))";
            // 
            // label331
            // 
            label331.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label331.Location = new System.Drawing.Point(10, 649);
            label331.Name = "label331";
            label331.Size = new System.Drawing.Size(247, 18);
            label331.TabIndex = 210;
            label331.Text = "Hotels written-off at 15% rate (Sec.268(1)(d))";
            // 
            // label336
            // 
            label336.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label336.Location = new System.Drawing.Point(10, 620);
            label336.Name = "label336";
            label336.Size = new System.Drawing.Size(247, 26);
            label336.TabIndex = 210;
            label336.Text = "Sec.272 - writing-down allowances in respect of capital expenditure on:";
            // 
            // label326
            // 
            label326.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label326.Location = new System.Drawing.Point(10, 589);
            label326.Name = "label326";
            label326.Size = new System.Drawing.Size(247, 26);
            label326.TabIndex = 210;
            label326.Text = "Sec.253 - relief for interest paid on loans used to acquire an interest in a partnership";
            // 
            // label34
            // 
            label34.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label34.Location = new System.Drawing.Point(10, 523);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(242, 27);
            label34.TabIndex = 210;
            label34.Text = "Sec.248 - relief for interest paid on loans used to acquire an interest in a company";
            // 
            // label321
            // 
            label321.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label321.Location = new System.Drawing.Point(10, 557);
            label321.Name = "label321";
            label321.Size = new System.Drawing.Size(242, 27);
            label321.TabIndex = 210;
            label321.Text = "Sec.248 - relief for interest paid on loans used to acquire an interest in a company Sec.250";
            // 
            // label316
            // 
            label316.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label316.Location = new System.Drawing.Point(10, 500);
            label316.Name = "label316";
            label316.Size = new System.Drawing.Size(243, 19);
            label316.TabIndex = 210;
            label316.Text = "Sec.234 - exempt income from patent royalties";
            label316.Click += new System.EventHandler(label316_Click);
            // 
            // label311
            // 
            label311.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label311.Location = new System.Drawing.Point(10, 468);
            label311.Name = "label311";
            label311.Size = new System.Drawing.Size(250, 28);
            label311.TabIndex = 210;
            label311.Text = "Sec.233 - exempt profits or gains from stud greyhound service fees (prior to 1 August 2008)";
            // 
            // label271
            // 
            label271.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label271.Location = new System.Drawing.Point(10, 241);
            label271.Name = "label271";
            label271.Size = new System.Drawing.Size(232, 32);
            label271.TabIndex = 210;
            label271.Text = "Sec.195 - exempt income, profits or gains of artists, writers or composers from:";
            // 
            // label306
            // 
            label306.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label306.Location = new System.Drawing.Point(10, 438);
            label306.Name = "label306";
            label306.Size = new System.Drawing.Size(250, 28);
            label306.TabIndex = 210;
            label306.Text = "Sec.232 - exempt profits from occupation of woodlands";
            // 
            // label301
            // 
            label301.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label301.Location = new System.Drawing.Point(10, 408);
            label301.Name = "label301";
            label301.Size = new System.Drawing.Size(203, 28);
            label301.TabIndex = 210;
            label301.Text = "Sec.231 - exempt profits or gains from stallion fees";
            // 
            // label266
            // 
            label266.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label266.Location = new System.Drawing.Point(10, 210);
            label266.Name = "label266";
            label266.Size = new System.Drawing.Size(232, 29);
            label266.TabIndex = 210;
            label266.Text = "Sec.143 - dividends and distributions out of income from certain mining operations";
            // 
            // label296
            // 
            label296.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label296.Location = new System.Drawing.Point(10, 379);
            label296.Name = "label296";
            label296.Size = new System.Drawing.Size(199, 17);
            label296.TabIndex = 210;
            label296.Text = "Sculptures";
            // 
            // label291
            // 
            label291.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label291.Location = new System.Drawing.Point(10, 353);
            label291.Name = "label291";
            label291.Size = new System.Drawing.Size(199, 17);
            label291.TabIndex = 210;
            label291.Text = "Paintings and other like pictures";
            // 
            // label261
            // 
            label261.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label261.Location = new System.Drawing.Point(10, 179);
            label261.Name = "label261";
            label261.Size = new System.Drawing.Size(232, 32);
            label261.TabIndex = 210;
            label261.Text = "Sec.142 - dividends and distributions out of income from certain mining operations";
            // 
            // label286
            // 
            label286.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label286.Location = new System.Drawing.Point(10, 327);
            label286.Name = "label286";
            label286.Size = new System.Drawing.Size(134, 17);
            label286.TabIndex = 210;
            label286.Text = "Musical compositions";
            // 
            // label281
            // 
            label281.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label281.Location = new System.Drawing.Point(10, 301);
            label281.Name = "label281";
            label281.Size = new System.Drawing.Size(134, 17);
            label281.TabIndex = 210;
            label281.Text = "Plays";
            // 
            // label256
            // 
            label256.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label256.Location = new System.Drawing.Point(10, 147);
            label256.Name = "label256";
            label256.Size = new System.Drawing.Size(232, 32);
            label256.TabIndex = 210;
            label256.Text = "Sec.141 - dividends and distributions out of exempt patent income";
            // 
            // label276
            // 
            label276.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label276.Location = new System.Drawing.Point(10, 275);
            label276.Name = "label276";
            label276.Size = new System.Drawing.Size(134, 17);
            label276.TabIndex = 210;
            label276.Text = "Books or other writings";
            // 
            // label251
            // 
            label251.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label251.Location = new System.Drawing.Point(10, 121);
            label251.Name = "label251";
            label251.Size = new System.Drawing.Size(96, 18);
            label251.TabIndex = 210;
            label251.Text = "Woodlands";
            // 
            // label246
            // 
            label246.AutoSize = true;
            label246.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label246.Location = new System.Drawing.Point(10, 98);
            label246.Name = "label246";
            label246.Size = new System.Drawing.Size(208, 13);
            label246.TabIndex = 210;
            label246.Text = "Stud greyhounds (prior to 1 August 2008)";
            // 
            // label245
            // 
            label245.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label245.Location = new System.Drawing.Point(10, 27);
            label245.Name = "label245";
            label245.Size = new System.Drawing.Size(203, 33);
            label245.TabIndex = 210;
            label245.Text = "Sec.140 - dividends and distributions out of income from:";
            // 
            // label243
            // 
            label243.AutoSize = true;
            label243.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label243.Location = new System.Drawing.Point(10, 76);
            label243.Name = "label243";
            label243.Size = new System.Drawing.Size(184, 13);
            label243.TabIndex = 210;
            label243.Text = "Stallion fees (prior to 1 August 2008)";
            // 
            // panelControl11
            // 
            panelControl11.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl11.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl11.Controls.Add(label244);
            panelControl11.Location = new System.Drawing.Point(2, 0);
            panelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl11.Name = "panelControl11";
            panelControl11.Size = new System.Drawing.Size(797, 24);
            panelControl11.TabIndex = 208;
            // 
            // label244
            // 
            label244.BackColor = System.Drawing.Color.Transparent;
            label244.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label244.ForeColor = System.Drawing.Color.White;
            label244.Location = new System.Drawing.Point(3, 3);
            label244.Name = "label244";
            label244.Size = new System.Drawing.Size(180, 20);
            label244.TabIndex = 93;
            label244.Text = "Specified Reliefs";
            // 
            // pnl_TotalTaxLiabilityAftertheApplication
            // 
            pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(panel88);
            pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(panel87);
            pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(panel44);
            pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(panel43);
            pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(panel42);
            pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(panel41);
            pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(label228);
            pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(label229);
            pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(label231);
            pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(panelControl10);
            pnl_TotalTaxLiabilityAftertheApplication.Location = new System.Drawing.Point(6, 1821);
            pnl_TotalTaxLiabilityAftertheApplication.Name = "pnl_TotalTaxLiabilityAftertheApplication";
            pnl_TotalTaxLiabilityAftertheApplication.Size = new System.Drawing.Size(763, 93);
            pnl_TotalTaxLiabilityAftertheApplication.TabIndex = 21;
            pnl_TotalTaxLiabilityAftertheApplication.Visible = false;
            // 
            // panel88
            // 
            panel88.Controls.Add(label64);
            panel88.Location = new System.Drawing.Point(506, 66);
            panel88.Name = "panel88";
            panel88.Size = new System.Drawing.Size(13, 20);
            panel88.TabIndex = 235;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label64.ForeColor = System.Drawing.Color.Green;
            label64.Location = new System.Drawing.Point(1, 4);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(14, 13);
            label64.TabIndex = 230;
            label64.Text = "€";
            // 
            // panel87
            // 
            panel87.Controls.Add(label222);
            panel87.Location = new System.Drawing.Point(235, 66);
            panel87.Name = "panel87";
            panel87.Size = new System.Drawing.Size(13, 20);
            panel87.TabIndex = 235;
            // 
            // label222
            // 
            label222.AutoSize = true;
            label222.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label222.ForeColor = System.Drawing.Color.Green;
            label222.Location = new System.Drawing.Point(1, 4);
            label222.Name = "label222";
            label222.Size = new System.Drawing.Size(14, 13);
            label222.TabIndex = 230;
            label222.Text = "€";
            // 
            // panel44
            // 
            panel44.Controls.Add(label225);
            panel44.Controls.Add(txt_taxliabsect485spouse_cy);
            panel44.Location = new System.Drawing.Point(644, 47);
            panel44.Name = "panel44";
            panel44.Size = new System.Drawing.Size(118, 42);
            panel44.TabIndex = 234;
            // 
            // label225
            // 
            label225.AutoSize = true;
            label225.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label225.Location = new System.Drawing.Point(1, 2);
            label225.Name = "label225";
            label225.Size = new System.Drawing.Size(79, 13);
            label225.TabIndex = 223;
            label225.Text = "Current Year";
            // 
            // txt_taxliabsect485spouse_cy
            // 
            txt_taxliabsect485spouse_cy.Location = new System.Drawing.Point(4, 20);
            txt_taxliabsect485spouse_cy.Name = "txt_taxliabsect485spouse_cy";
            txt_taxliabsect485spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_taxliabsect485spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_taxliabsect485spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_taxliabsect485spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxliabsect485spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_taxliabsect485spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxliabsect485spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_taxliabsect485spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_taxliabsect485spouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_taxliabsect485spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_taxliabsect485spouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_taxliabsect485spouse_cy.TabIndex = 6;
            txt_taxliabsect485spouse_cy.Leave += new System.EventHandler(txt_recalculatedincomeself_cy_Leave);
            txt_taxliabsect485spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_taxliabsect485spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_taxliabsect485spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel43
            // 
            panel43.Controls.Add(label226);
            panel43.Controls.Add(txt_taxliabsect485spouse_ly);
            panel43.Location = new System.Drawing.Point(520, 47);
            panel43.Name = "panel43";
            panel43.Size = new System.Drawing.Size(117, 43);
            panel43.TabIndex = 233;
            // 
            // label226
            // 
            label226.AutoSize = true;
            label226.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label226.Location = new System.Drawing.Point(2, 2);
            label226.Name = "label226";
            label226.Size = new System.Drawing.Size(60, 13);
            label226.TabIndex = 221;
            label226.Text = "Last Year";
            // 
            // txt_taxliabsect485spouse_ly
            // 
            txt_taxliabsect485spouse_ly.Location = new System.Drawing.Point(3, 20);
            txt_taxliabsect485spouse_ly.Name = "txt_taxliabsect485spouse_ly";
            txt_taxliabsect485spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_taxliabsect485spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_taxliabsect485spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_taxliabsect485spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_taxliabsect485spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_taxliabsect485spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxliabsect485spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_taxliabsect485spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxliabsect485spouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            txt_taxliabsect485spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_taxliabsect485spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_taxliabsect485spouse_ly.Properties.ReadOnly = true;
            txt_taxliabsect485spouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_taxliabsect485spouse_ly.TabIndex = 217;
            txt_taxliabsect485spouse_ly.TabStop = false;
            // 
            // panel42
            // 
            panel42.Controls.Add(label227);
            panel42.Controls.Add(txt_taxliabsect485self_cy);
            panel42.Location = new System.Drawing.Point(372, 47);
            panel42.Name = "panel42";
            panel42.Size = new System.Drawing.Size(117, 43);
            panel42.TabIndex = 232;
            // 
            // label227
            // 
            label227.AutoSize = true;
            label227.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label227.Location = new System.Drawing.Point(0, 2);
            label227.Name = "label227";
            label227.Size = new System.Drawing.Size(79, 13);
            label227.TabIndex = 224;
            label227.Text = "Current Year";
            // 
            // txt_taxliabsect485self_cy
            // 
            txt_taxliabsect485self_cy.Location = new System.Drawing.Point(3, 20);
            txt_taxliabsect485self_cy.Name = "txt_taxliabsect485self_cy";
            txt_taxliabsect485self_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_taxliabsect485self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_taxliabsect485self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_taxliabsect485self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxliabsect485self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_taxliabsect485self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxliabsect485self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_taxliabsect485self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_taxliabsect485self_cy.Properties.Mask.PlaceHolder = ' ';
            txt_taxliabsect485self_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_taxliabsect485self_cy.Size = new System.Drawing.Size(112, 20);
            txt_taxliabsect485self_cy.TabIndex = 6;
            txt_taxliabsect485self_cy.Leave += new System.EventHandler(txt_recalculatedincomeself_cy_Leave);
            txt_taxliabsect485self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_taxliabsect485self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_taxliabsect485self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel41
            // 
            panel41.Controls.Add(label230);
            panel41.Controls.Add(txt_taxliabsect485self_ly);
            panel41.Location = new System.Drawing.Point(249, 47);
            panel41.Name = "panel41";
            panel41.Size = new System.Drawing.Size(116, 42);
            panel41.TabIndex = 231;
            // 
            // label230
            // 
            label230.AutoSize = true;
            label230.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label230.Location = new System.Drawing.Point(0, 2);
            label230.Name = "label230";
            label230.Size = new System.Drawing.Size(60, 13);
            label230.TabIndex = 219;
            label230.Text = "Last Year";
            // 
            // txt_taxliabsect485self_ly
            // 
            txt_taxliabsect485self_ly.Location = new System.Drawing.Point(2, 20);
            txt_taxliabsect485self_ly.Name = "txt_taxliabsect485self_ly";
            txt_taxliabsect485self_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_taxliabsect485self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_taxliabsect485self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_taxliabsect485self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_taxliabsect485self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_taxliabsect485self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxliabsect485self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_taxliabsect485self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_taxliabsect485self_ly.Properties.Mask.EditMask = "#,###,###,##0";
            txt_taxliabsect485self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_taxliabsect485self_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_taxliabsect485self_ly.Properties.ReadOnly = true;
            txt_taxliabsect485self_ly.Size = new System.Drawing.Size(112, 20);
            txt_taxliabsect485self_ly.TabIndex = 213;
            txt_taxliabsect485self_ly.TabStop = false;
            // 
            // label228
            // 
            label228.AutoSize = true;
            label228.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label228.Location = new System.Drawing.Point(615, 29);
            label228.Name = "label228";
            label228.Size = new System.Drawing.Size(48, 13);
            label228.TabIndex = 222;
            label228.Text = "Spouse";
            // 
            // label229
            // 
            label229.AutoSize = true;
            label229.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label229.Location = new System.Drawing.Point(358, 29);
            label229.Name = "label229";
            label229.Size = new System.Drawing.Size(28, 13);
            label229.TabIndex = 220;
            label229.Text = "Self";
            // 
            // label231
            // 
            label231.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label231.Location = new System.Drawing.Point(10, 69);
            label231.Name = "label231";
            label231.Size = new System.Drawing.Size(107, 18);
            label231.TabIndex = 210;
            label231.Text = "Total Tax Liability";
            // 
            // panelControl10
            // 
            panelControl10.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl10.Controls.Add(label232);
            panelControl10.Location = new System.Drawing.Point(2, 2);
            panelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl10.Name = "panelControl10";
            panelControl10.Size = new System.Drawing.Size(798, 24);
            panelControl10.TabIndex = 208;
            // 
            // label232
            // 
            label232.BackColor = System.Drawing.Color.Transparent;
            label232.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label232.ForeColor = System.Drawing.Color.White;
            label232.Location = new System.Drawing.Point(3, 3);
            label232.Name = "label232";
            label232.Size = new System.Drawing.Size(498, 20);
            label232.TabIndex = 93;
            label232.Text = "Total Tax Liability after the application of Section 485E TCA 1997";
            // 
            // pnl_ComputationOfAmountDeductedFromAdjustedIncome
            // 
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(panel86);
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(panel85);
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(panel36);
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(panel35);
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(panel34);
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(panel33);
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(label206);
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(label207);
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(label210);
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(panelControl9);
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Location = new System.Drawing.Point(6, 1711);
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Name = "pnl_ComputationOfAmountDeductedFromAdjustedIncome";
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Size = new System.Drawing.Size(763, 95);
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.TabIndex = 21;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Visible = false;
            // 
            // panel86
            // 
            panel86.Controls.Add(label63);
            panel86.Location = new System.Drawing.Point(505, 69);
            panel86.Name = "panel86";
            panel86.Size = new System.Drawing.Size(14, 19);
            panel86.TabIndex = 235;
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label63.ForeColor = System.Drawing.Color.Green;
            label63.Location = new System.Drawing.Point(2, 3);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(14, 13);
            label63.TabIndex = 230;
            label63.Text = "€";
            // 
            // panel85
            // 
            panel85.Controls.Add(label201);
            panel85.Location = new System.Drawing.Point(235, 69);
            panel85.Name = "panel85";
            panel85.Size = new System.Drawing.Size(14, 19);
            panel85.TabIndex = 235;
            // 
            // label201
            // 
            label201.AutoSize = true;
            label201.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label201.ForeColor = System.Drawing.Color.Green;
            label201.Location = new System.Drawing.Point(2, 3);
            label201.Name = "label201";
            label201.Size = new System.Drawing.Size(14, 13);
            label201.TabIndex = 230;
            label201.Text = "€";
            // 
            // panel36
            // 
            panel36.Controls.Add(label202);
            panel36.Controls.Add(txt_maxreliefallowspouse_cy);
            panel36.Location = new System.Drawing.Point(644, 50);
            panel36.Name = "panel36";
            panel36.Size = new System.Drawing.Size(116, 43);
            panel36.TabIndex = 234;
            // 
            // label202
            // 
            label202.AutoSize = true;
            label202.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label202.Location = new System.Drawing.Point(-1, 1);
            label202.Name = "label202";
            label202.Size = new System.Drawing.Size(79, 13);
            label202.TabIndex = 223;
            label202.Text = "Current Year";
            // 
            // txt_maxreliefallowspouse_cy
            // 
            txt_maxreliefallowspouse_cy.Location = new System.Drawing.Point(2, 19);
            txt_maxreliefallowspouse_cy.Name = "txt_maxreliefallowspouse_cy";
            txt_maxreliefallowspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_maxreliefallowspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_maxreliefallowspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_maxreliefallowspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_maxreliefallowspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_maxreliefallowspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_maxreliefallowspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_maxreliefallowspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_maxreliefallowspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_maxreliefallowspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_maxreliefallowspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_maxreliefallowspouse_cy.TabIndex = 13;
            txt_maxreliefallowspouse_cy.Leave += new System.EventHandler(txt_recalculatedincomeself_cy_Leave);
            txt_maxreliefallowspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_maxreliefallowspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_maxreliefallowspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel35
            // 
            panel35.Controls.Add(label203);
            panel35.Controls.Add(txt_maxreliefallowspouse_ly);
            panel35.Location = new System.Drawing.Point(520, 50);
            panel35.Name = "panel35";
            panel35.Size = new System.Drawing.Size(117, 43);
            panel35.TabIndex = 233;
            // 
            // label203
            // 
            label203.AutoSize = true;
            label203.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label203.Location = new System.Drawing.Point(2, 1);
            label203.Name = "label203";
            label203.Size = new System.Drawing.Size(60, 13);
            label203.TabIndex = 221;
            label203.Text = "Last Year";
            // 
            // txt_maxreliefallowspouse_ly
            // 
            txt_maxreliefallowspouse_ly.Location = new System.Drawing.Point(3, 19);
            txt_maxreliefallowspouse_ly.Name = "txt_maxreliefallowspouse_ly";
            txt_maxreliefallowspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_maxreliefallowspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_maxreliefallowspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_maxreliefallowspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_maxreliefallowspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_maxreliefallowspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_maxreliefallowspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_maxreliefallowspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_maxreliefallowspouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            txt_maxreliefallowspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_maxreliefallowspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_maxreliefallowspouse_ly.Properties.ReadOnly = true;
            txt_maxreliefallowspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_maxreliefallowspouse_ly.TabIndex = 217;
            txt_maxreliefallowspouse_ly.TabStop = false;
            // 
            // panel34
            // 
            panel34.Controls.Add(label205);
            panel34.Controls.Add(txt_maxreliefallowself_cy);
            panel34.Location = new System.Drawing.Point(372, 50);
            panel34.Name = "panel34";
            panel34.Size = new System.Drawing.Size(117, 42);
            panel34.TabIndex = 232;
            // 
            // label205
            // 
            label205.AutoSize = true;
            label205.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label205.Location = new System.Drawing.Point(1, 1);
            label205.Name = "label205";
            label205.Size = new System.Drawing.Size(79, 13);
            label205.TabIndex = 224;
            label205.Text = "Current Year";
            // 
            // txt_maxreliefallowself_cy
            // 
            txt_maxreliefallowself_cy.Location = new System.Drawing.Point(3, 19);
            txt_maxreliefallowself_cy.Name = "txt_maxreliefallowself_cy";
            txt_maxreliefallowself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_maxreliefallowself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_maxreliefallowself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_maxreliefallowself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_maxreliefallowself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_maxreliefallowself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_maxreliefallowself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_maxreliefallowself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_maxreliefallowself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_maxreliefallowself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_maxreliefallowself_cy.Size = new System.Drawing.Size(112, 20);
            txt_maxreliefallowself_cy.TabIndex = 7;
            txt_maxreliefallowself_cy.Leave += new System.EventHandler(txt_recalculatedincomeself_cy_Leave);
            txt_maxreliefallowself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            txt_maxreliefallowself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            txt_maxreliefallowself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel33
            // 
            panel33.Controls.Add(label209);
            panel33.Controls.Add(txt_maxreliefallowself_ly);
            panel33.Location = new System.Drawing.Point(249, 50);
            panel33.Name = "panel33";
            panel33.Size = new System.Drawing.Size(116, 42);
            panel33.TabIndex = 231;
            // 
            // label209
            // 
            label209.AutoSize = true;
            label209.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label209.Location = new System.Drawing.Point(0, 1);
            label209.Name = "label209";
            label209.Size = new System.Drawing.Size(60, 13);
            label209.TabIndex = 219;
            label209.Text = "Last Year";
            // 
            // txt_maxreliefallowself_ly
            // 
            txt_maxreliefallowself_ly.Location = new System.Drawing.Point(2, 19);
            txt_maxreliefallowself_ly.Name = "txt_maxreliefallowself_ly";
            txt_maxreliefallowself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_maxreliefallowself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_maxreliefallowself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_maxreliefallowself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_maxreliefallowself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_maxreliefallowself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_maxreliefallowself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_maxreliefallowself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_maxreliefallowself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            txt_maxreliefallowself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_maxreliefallowself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_maxreliefallowself_ly.Properties.ReadOnly = true;
            txt_maxreliefallowself_ly.Size = new System.Drawing.Size(112, 20);
            txt_maxreliefallowself_ly.TabIndex = 213;
            txt_maxreliefallowself_ly.TabStop = false;
            // 
            // label206
            // 
            label206.AutoSize = true;
            label206.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label206.Location = new System.Drawing.Point(616, 31);
            label206.Name = "label206";
            label206.Size = new System.Drawing.Size(48, 13);
            label206.TabIndex = 222;
            label206.Text = "Spouse";
            // 
            // label207
            // 
            label207.AutoSize = true;
            label207.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label207.Location = new System.Drawing.Point(356, 31);
            label207.Name = "label207";
            label207.Size = new System.Drawing.Size(28, 13);
            label207.TabIndex = 220;
            label207.Text = "Self";
            // 
            // label210
            // 
            label210.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label210.Location = new System.Drawing.Point(10, 62);
            label210.Name = "label210";
            label210.Size = new System.Drawing.Size(185, 28);
            label210.TabIndex = 210;
            label210.Text = "The greater of one-half of Adjusted Income and the Threshold Amount";
            // 
            // panelControl9
            // 
            panelControl9.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
        }
    }
}
