namespace Personal_TAX
{
    using System;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmPersonalDetailsBoth2020
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalDetailsBoth2020));
            //
            // cmb_CountrySelf
            //
            this.cmb_CountrySelf.Properties.Items.AddRange(
                new object[]
                    {
                        "", "Afghanistan", "Aland Islands", "Albania", "Alderney", "Algeria", "American Samoa",
                        "Andorra", "Angola", "Anguilla", "Antarctica", "Antigua and Barbuda", "Argentina", "Armenia",
                        "Aruba", "Australia", "Austria", "Azerbiajan", "Bahamas", "Bahrain", "Bangladesh", "Barbados",
                        "Belarus", "Belgium", "Belize", "Benin", "Bermuda", "Bhutan", "Bolivia",
                        "Bosnia and Herzegowina", "Botswana", "Bouvet Island", "Brazil", "British Indian Ocean Territory",
                        "Brunei Darussalam", "Buesingen", "Bulgaria", "Burkina Faso", "Burundi", "Cambodia", "Cameroon",
                        "Campione D'Italia", "Canada", "Cape Verde", "Cayman Islands", "Central African Republic",
                        "Ceuta And Melilla", "Chad", "Chile", "China", "Christmas Island", "Cocos (Keeling) Islands",
                        "Colombia", "Comoros", "Congo, Democratic Republic of (was Zaire)", "Congo, Peoples Republic of",
                        "Cook Islands", "Costa Rica", "Cote D'Ivoire", "Croatia (local name: Hrvatska)", "Cuba", "Cyprus",
                        "Czech Republic", "Denmark", "Djibouti", "Dominica", "Dominican Republic", "East Timor", "Ecuador",
                        "Egypt", "El Salvador", "Equatorial Guinea", "Eritrea", "Estonia", "Ethiopia",
                        "Falkland Islands (Malvinas)", "Faroe Islands", "Fiji", "Finland", "France",
                        "France Metropolitan", "French Guiana", "French Polynesia", "French Southern Territories",
                        "Gabon", "Gambia", "Georgia", "Germany", "Ghana", "Gibraltar", "Greece", "Greenland", "Grenada",
                        "Guadeloupe", "Guam", "Guatemala", "Guernsey", "Guinea", "Guinea-Bissau", "Guyana", "Haiti",
                        "Heard and Mc Donald Islands", "Heliogoland", "Honduras", "Hong Kong", "Hungary", "Iceland",
                        "India", "Indonesia", "Iran (Islamic Republic of)", "Iraq", "Ireland", "Israel", "Italy", "Jamaica",
                        "Japan", "Jersey", "Jordan", "Kazakhstan", "Kenya", "Kiribati", "Korea, Democratic Peoples Republic of",
                        "Korea, Republic of", "Kuwait", "Kyrgyzstan", "Lake Lugano", "Lao Peoples Democratic Republic",
                        "Latvia", "Lebanon", "Lesotho", "Liberia", "Libyan Arab Jamahiriya", "Liechtenstein", "Lithuania",
                        "Livigno", "Luxembourg", "Macau", "Macedonia, The Former Yugoslav Republic of", "Madagascar", "Malawi",
                        "Malaysia", "Maldives", "Mali", "Malta", "Marshall Islands", "Martinique", "Mauritania", "Mauritius",
                        "Mayotte", "Mexico", "Micronesia, Federated States of", "Moldova, Republic of", "Monaco", "Mongolia",
                        "Montserrat", "Morocco", "Mozambique", "Mt Athos", "Myanmar", "Namibia", "Nauru", "Nepal",
                        "Netherlands", "Netherlands Antilles", "New Caledonia", "New Zealand", "Nicaragua", "Niger",
                        "Nigeria", "Niue", "Norfolk Island", "Northern Ireland", "Northern Mariana Islands", "Norway",
                        "Oman", "Pakistan", "Palau", "Palestinian Territory, Occupied", "Panama", "Papua New Guinea",
                        "Paraguay", "Peru", "Philippines", "Pitcairn", "Poland", "Portugal", "Puerto Rico", "Qatar",
                        "Reunion", "Romania", "Russian Federation", "Rwanda", "Saint Kitts and Nevis", "Saint Lucia",
                        "Saint Vincent and the Grenadines", "Samoa", "San Marino", "Sao Tome and Principe", "Sark",
                        "Saudia Arabia", "Senegal", "Seychelles", "Sierra Leone", "Singapore", "Slovakia (Slovak Republic)",
                        "Slovenia", "Solomon Islands", "Somalia", "South Africa", "South Georgia and the South Sandwich Islands",
                        "Spain", "Sri Lanka", "St. Helena", "St. Pierre and Miquelon", "Sudan", "Suriname",
                        "Svalbard and Jan Mayen Islands", "Swaziland", "Sweden", "Switzerland", "Syrian Arab Republic",
                        "Taiwan", "Tajikistan", "Tanzania, United Republic of", "Thailand", "The Canary Islands", "Togo",
                        "Tokelau", "Tonga", "Trinidad and Tobago", "Tunisia", "Turkey", "Turkmenistan", "Turks and Caicos Islands",
                        "Tuvalu", "Uganda", "Ukraine", "United Arab Emirates", "United Kingdom", "United States",
                        "United States Minor Outlying Islands", "Uruguay", "Uzbekistan", "Vanuatu", "Vatican City State (Holy See)",
                        "Venezuela", "Vietnam", "Virgin Islands (British)", "Virgin Islands (U.S.)", "Wallis and Futuna Islands",
                        "Western Sahara", "Yemen", "Yugoslavia", "Zambia", "Zimbabwe", "None"
                    });
            this.cmb_CountrySelf.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmb_CountrySelf.Size = new Size(151, 20);
            this.cmb_CountrySelf.TabIndex = 226;
            //
            // label115
            //
            this.label115.AutoSize = true;
            this.label115.Font = new Font(
                "Tahoma",
                8.25F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                ((byte)0));
            this.label115.Location = new Point(24, 944);
            this.label115.Name = "label115";
            this.label115.Size = new Size(87, 13);
            this.label115.TabIndex = 225;
            this.label115.Text = "Select a Country";
            //
            // grd_Country
            //
            this.grd_Country.Location = new Point(23, 716);
            this.grd_Country.MainView = this.gridCountrySelfSpouse;
            this.grd_Country.Name = "grd_Country";
            this.grd_Country.Size = new Size(593, 164);
            this.grd_Country.TabIndex = 224;
            this.grd_Country.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridCountrySelfSpouse });
            //
            // gridCountrySelfSpouse
            //
            this.gridCountrySelfSpouse.Columns.AddRange(
                new GridColumn[]
                    {
                        this.col_countrynationalself, this.col_countrynationalspouse, this.col_OrderNo
                    });
            this.gridCountrySelfSpouse.GridControl = this.grd_Country;
            this.gridCountrySelfSpouse.Name = "gridCountrySelfSpouse";
            this.gridCountrySelfSpouse.OptionsBehavior.Editable = false;
            this.gridCountrySelfSpouse.OptionsCustomization.AllowFilter = false;
            this.gridCountrySelfSpouse.OptionsCustomization.AllowGroup = false;
            this.gridCountrySelfSpouse.OptionsCustomization.AllowSort = false;
            this.gridCountrySelfSpouse.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridCountrySelfSpouse.OptionsView.EnableAppearanceEvenRow = true;
            this.gridCountrySelfSpouse.OptionsView.ShowGroupPanel = false;
            this.gridCountrySelfSpouse.OptionsView.ShowIndicator = false;
            this.gridCountrySelfSpouse.PaintStyleName = "Skin";
            //
            // col_countrynationalself
            //
            this.col_countrynationalself.Caption = "Country National Self";
            this.col_countrynationalself.FieldName = "countrynameself";
            this.col_countrynationalself.Name = "col_countrynationalself";
            this.col_countrynationalself.Visible = true;
            this.col_countrynationalself.VisibleIndex = 0;
            //
            // col_countrynationalspouse
            //
            this.col_countrynationalspouse.Caption = "Country National Spouse";
            this.col_countrynationalspouse.FieldName = "countrynamespouse";
            this.col_countrynationalspouse.Name = "col_countrynationalspouse";
            this.col_countrynationalspouse.Visible = true;
            this.col_countrynationalspouse.VisibleIndex = 1;
            //
            // col_OrderNo
            //
            this.col_OrderNo.Caption = "Order No";
            this.col_OrderNo.FieldName = "OrderNo";
            this.col_OrderNo.Name = "col_OrderNo";
            //
            // btn_CountryDelete
            //
            this.btn_CountryDelete.Location = new Point(537, 886);
            this.btn_CountryDelete.Name = "btn_CountryDelete";
            this.btn_CountryDelete.Size = new Size(80, 23);
            this.btn_CountryDelete.TabIndex = 223;
            this.btn_CountryDelete.Text = "Delete";
            this.btn_CountryDelete.Click += new System.EventHandler(this.btn_CountryDelete_Click);
            //
            // btn_CountryEdit
            //
            this.btn_CountryEdit.Location = new Point(455, 886);
            this.btn_CountryEdit.Name = "btn_CountryEdit";
            this.btn_CountryEdit.Size = new Size(80, 23);
            this.btn_CountryEdit.TabIndex = 222;
            this.btn_CountryEdit.Text = "Edit";
            this.btn_CountryEdit.Click += new System.EventHandler(this.btn_CountryEdit_Click);
            //
            // btn_CountryAdd
            //
            this.btn_CountryAdd.Appearance.Options.UseImage = true;
            this.btn_CountryAdd.Appearance.Options.UseTextOptions = true;
            this.btn_CountryAdd.Location = new Point(373, 886);
            this.btn_CountryAdd.Name = "btn_CountryAdd";
            this.btn_CountryAdd.Size = new Size(80, 23);
            this.btn_CountryAdd.TabIndex = 221;
            this.btn_CountryAdd.Text = "Add";
            this.btn_CountryAdd.Click += new System.EventHandler(this.btn_CountryAdd_Click);
            //
            // label114
            //
            this.label114.Location = new Point(23, 585);
            this.label114.Name = "label114";
            this.label114.Size = new Size(602, 128);
            this.label114.TabIndex = 186;
            this.label114.Text = resources.GetString("label114.Text");
            //
            // chk_nondomiciledspouse
            //
            this.chk_nondomiciledspouse.Location = new Point(396, 540);
            this.chk_nondomiciledspouse.Name = "chk_nondomiciledspouse";
            this.chk_nondomiciledspouse.Properties.Caption = "";
            this.chk_nondomiciledspouse.Size = new Size(21, 19);
            this.chk_nondomiciledspouse.TabIndex = 184;
            this.chk_nondomiciledspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // chk_nondomiciledself
            //
            this.chk_nondomiciledself.Location = new Point(326, 540);
            this.chk_nondomiciledself.Name = "chk_nondomiciledself";
            this.chk_nondomiciledself.Properties.Caption = "";
            this.chk_nondomiciledself.Size = new Size(21, 19);
            this.chk_nondomiciledself.TabIndex = 183;
            this.chk_nondomiciledself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // label111
            //
            this.label111.AutoSize = true;
            this.label111.Location = new Point(23, 541);
            this.label111.Name = "label111";
            this.label111.Size = new Size(118, 13);
            this.label111.TabIndex = 185;
            this.label111.Text = "Not domiciled in Ireland";
            //
            // chk_domiciledspouse
            //
            this.chk_domiciledspouse.Location = new Point(397, 509);
            this.chk_domiciledspouse.Name = "chk_domiciledspouse";
            this.chk_domiciledspouse.Properties.Caption = "";
            this.chk_domiciledspouse.Size = new Size(21, 19);
            this.chk_domiciledspouse.TabIndex = 181;
            this.chk_domiciledspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // chk_domiciledself
            //
            this.chk_domiciledself.Location = new Point(327, 509);
            this.chk_domiciledself.Name = "chk_domiciledself";
            this.chk_domiciledself.Properties.Caption = "";
            this.chk_domiciledself.Size = new Size(21, 19);
            this.chk_domiciledself.TabIndex = 180;
            this.chk_domiciledself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // label112
            //
            this.label112.AutoSize = true;
            this.label112.Location = new Point(22, 509);
            this.label112.Name = "label112";
            this.label112.Size = new Size(116, 13);
            this.label112.TabIndex = 182;
            this.label112.Text = "Domiciled in Ireland, or";
            //
            // label113
            //
            this.label113.AutoSize = true;
            this.label113.Location = new Point(22, 478);
            this.label113.Name = "label113";
            this.label113.Size = new Size(99, 13);
            this.label113.TabIndex = 179;
            this.label113.Text = "Indicate if you are:\r\n";
            //
            // label110
            //
            this.label110.Location = new Point(22, 392);
            this.label110.Name = "label110";
            this.label110.Size = new Size(603, 76);
            this.label110.TabIndex = 178;
            this.label110.Text = resources.GetString("label110.Text");
            //
            // chk_nonordinaryresidentspouse
            //
            this.chk_nonordinaryresidentspouse.Location = new Point(396, 341);
            this.chk_nonordinaryresidentspouse.Name = "chk_nonordinaryresidentspouse";
            this.chk_nonordinaryresidentspouse.Properties.Caption = "";
            this.chk_nonordinaryresidentspouse.Size = new Size(21, 19);
            this.chk_nonordinaryresidentspouse.TabIndex = 176;
            this.chk_nonordinaryresidentspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // chk_nonordinaryresidentself
            //
            this.chk_nonordinaryresidentself.Location = new Point(326, 341);
            this.chk_nonordinaryresidentself.Name = "chk_nonordinaryresidentself";
            this.chk_nonordinaryresidentself.Properties.Caption = "";
            this.chk_nonordinaryresidentself.Size = new Size(21, 19);
            this.chk_nonordinaryresidentself.TabIndex = 175;
            this.chk_nonordinaryresidentself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // label107
            //
            this.label107.AutoSize = true;
            this.label107.Location = new Point(23, 344);
            this.label107.Name = "label107";
            this.label107.Size = new Size(118, 13);
            this.label107.TabIndex = 177;
            this.label107.Text = "Not Ordinarily Resident\r\n";
            //
            // chk_ordinaryresidentspouse
            //
            this.chk_ordinaryresidentspouse.Location = new Point(396, 310);
            this.chk_ordinaryresidentspouse.Name = "chk_ordinaryresidentspouse";
            this.chk_ordinaryresidentspouse.Properties.Caption = "";
            this.chk_ordinaryresidentspouse.Size = new Size(21, 19);
            this.chk_ordinaryresidentspouse.TabIndex = 173;
            this.chk_ordinaryresidentspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // chk_ordinaryresidentself
            //
            this.chk_ordinaryresidentself.Location = new Point(327, 310);
            this.chk_ordinaryresidentself.Name = "chk_ordinaryresidentself";
            this.chk_ordinaryresidentself.Properties.Caption = "";
            this.chk_ordinaryresidentself.Size = new Size(21, 19);
            this.chk_ordinaryresidentself.TabIndex = 172;
            this.chk_ordinaryresidentself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // label108
            //
            this.label108.AutoSize = true;
            this.label108.Location = new Point(23, 316);
            this.label108.Name = "label108";
            this.label108.Size = new Size(115, 13);
            this.label108.TabIndex = 174;
            this.label108.Text = "Ordinarily Resident, or";
            //
            // label109
            //
            this.label109.AutoSize = true;
            this.label109.Location = new Point(22, 289);
            this.label109.Name = "label109";
            this.label109.Size = new Size(99, 13);
            this.label109.TabIndex = 171;
            this.label109.Text = "Indicate if you are:\r\n";
            //
            // label106
            //
            this.label106.Location = new Point(22, 209);
            this.label106.Name = "label106";
            this.label106.Size = new Size(564, 77);
            this.label106.TabIndex = 170;
            this.label106.Text = resources.GetString("label106.Text");
            //
            // label95
            //
            this.label95.AutoSize = true;
            this.label95.Location = new Point(23, 171);
            this.label95.Name = "label95";
            this.label95.Size = new Size(262, 13);
            this.label95.TabIndex = 169;
            this.label95.Text = "If you are non-resident you must complete section B.";
            //
            // label70
            //
            this.label70.AutoSize = true;
            this.label70.Location = new Point(23, 145);
            this.label70.Name = "label70";
            this.label70.Size = new Size(69, 13);
            this.label70.TabIndex = 168;
            this.label70.Text = "Non-resident";
            //
            // chk_residentspouse
            //
            this.chk_residentspouse.Location = new Point(396, 111);
            this.chk_residentspouse.Name = "chk_residentspouse";
            this.chk_residentspouse.Properties.Caption = "";
            this.chk_residentspouse.Size = new Size(21, 19);
            this.chk_residentspouse.TabIndex = 164;
            this.chk_residentspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // chk_nonresidentspouse
            //
            this.chk_nonresidentspouse.Location = new Point(396, 142);
            this.chk_nonresidentspouse.Name = "chk_nonresidentspouse";
            this.chk_nonresidentspouse.Properties.Caption = "";
            this.chk_nonresidentspouse.Size = new Size(21, 19);
            this.chk_nonresidentspouse.TabIndex = 2;
            this.chk_nonresidentspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_nonresident
            //
            this.chk_nonresident.Location = new Point(327, 142);
            this.chk_nonresident.Name = "chk_nonresident";
            this.chk_nonresident.Properties.Caption = "";
            this.chk_nonresident.Size = new Size(21, 19);
            this.chk_nonresident.TabIndex = 1;
            this.chk_nonresident.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // chk_residentself
            //
            this.chk_residentself.Location = new Point(327, 111);
            this.chk_residentself.Name = "chk_residentself";
            this.chk_residentself.Properties.Caption = "";
            this.chk_residentself.Size = new Size(21, 19);
            this.chk_residentself.TabIndex = 163;
            this.chk_residentself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // label69
            //
            this.label69.AutoSize = true;
            this.label69.Location = new Point(23, 117);
            this.label69.Name = "label69";
            this.label69.Size = new Size(66, 13);
            this.label69.TabIndex = 165;
            this.label69.Text = "Resident, or";
            //
            // label68
            //
            this.label68.AutoSize = true;
            this.label68.Location = new Point(23, 91);
            this.label68.Name = "label68";
            this.label68.Size = new Size(99, 13);
            this.label68.TabIndex = 155;
            this.label68.Text = "Indicate if you are:\r\n";
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new Point(24, 64);
            this.label14.Name = "label14";
            this.label14.Size = new Size(229, 13);
            this.label14.TabIndex = 154;
            this.label14.Text = "Section A must be completed by all individuals.\r\n";
            //
            // label65
            //
            this.label65.AutoSize = true;
            this.label65.Font = new Font(
                "Tahoma",
                8.25F,
                FontStyle.Bold,
                GraphicsUnit.Point,
                ((byte)0));
            this.label65.Location = new Point(383, 30);
            this.label65.Name = "label65";
            this.label65.Size = new Size(123, 13);
            this.label65.TabIndex = 148;
            this.label65.Text = "Spouse/Civil Partner";
            //
            // label66
            //
            this.label66.AutoSize = true;
            this.label66.Font = new Font(
                "Tahoma",
                8.25F,
                FontStyle.Bold,
                GraphicsUnit.Point,
                ((byte)0));
            this.label66.Location = new Point(318, 30);
            this.label66.Name = "label66";
            this.label66.Size = new Size(28, 13);
            this.label66.TabIndex = 147;
            this.label66.Text = "Self";
            //
            // panelControl1
            //
            this.panelControl1.Appearance.BackColor = Color.LightSkyBlue;
            this.panelControl1.Appearance.BackColor2 = Color.Navy;
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Location = new Point(6, 0);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(650, 24);
            this.panelControl1.TabIndex = 146;
            this.panelControl1.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            //
            // label1
            //
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font(
                "Arial",
                9.75F,
                FontStyle.Bold,
                GraphicsUnit.Point,
                ((byte)0));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(318, 16);
            this.label1.TabIndex = 84;
            this.label1.Text = "A: Residence and Domicile status ";
            //
            // label88
            //
            this.label88.Location = new Point(20, 46);
            this.label88.Name = "label88";
            this.label88.Size = new Size(504, 18);
            this.label88.TabIndex = 144;
            this.label88.Text = resources.GetString("label88.Text");
            this.label88.Visible = false;
            //
            // chk_domicilespouse
            //
            this.chk_domicilespouse.Location = new Point(385, 45);
            this.chk_domicilespouse.Name = "chk_domicilespouse";
            this.chk_domicilespouse.Properties.Caption = "";
            this.chk_domicilespouse.Size = new Size(21, 19);
            this.chk_domicilespouse.TabIndex = 4;
            this.chk_domicilespouse.Visible = false;
            this.chk_domicilespouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_domicileself
            //
            this.chk_domicileself.Location = new Point(319, 45);
            this.chk_domicileself.Name = "chk_domicileself";
            this.chk_domicileself.Properties.Caption = "";
            this.chk_domicileself.Size = new Size(21, 19);
            this.chk_domicileself.TabIndex = 3;
            this.chk_domicileself.Visible = false;
            this.chk_domicileself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label89
            //
            this.label89.AutoSize = true;
            this.label89.Location = new Point(22, 49);
            this.label89.Name = "label89";
            this.label89.Size = new Size(63, 13);
            this.label89.TabIndex = 141;
            this.label89.Text = "tick the box";
            this.label89.Visible = false;
            //
            // label90
            //
            this.label90.AutoSize = true;
            this.label90.Location = new Point(22, 46);
            this.label90.Name = "label90";
            this.label90.Size = new Size(229, 13);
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
            this.pnl_IndicateFor2007Spouse.Location = new Point(6, 1938);
            this.pnl_IndicateFor2007Spouse.Name = "pnl_IndicateFor2007Spouse";
            this.pnl_IndicateFor2007Spouse.Size = new Size(645, 447);
            this.pnl_IndicateFor2007Spouse.TabIndex = 6;
            this.pnl_IndicateFor2007Spouse.Visible = false;
            //
            // chk_citizenspouse
            //
            this.chk_citizenspouse.Location = new Point(330, 379);
            this.chk_citizenspouse.Name = "chk_citizenspouse";
            this.chk_citizenspouse.Properties.Caption = "";
            this.chk_citizenspouse.Size = new Size(21, 19);
            this.chk_citizenspouse.TabIndex = 168;
            this.chk_citizenspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_citizenself
            //
            this.chk_citizenself.Location = new Point(274, 379);
            this.chk_citizenself.Name = "chk_citizenself";
            this.chk_citizenself.Properties.Caption = "";
            this.chk_citizenself.Size = new Size(21, 19);
            this.chk_citizenself.TabIndex = 167;
            this.chk_citizenself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label92
            //
            this.label92.Location = new Point(22, 376);
            this.label92.Name = "label92";
            this.label92.Size = new Size(247, 57);
            this.label92.TabIndex = 169;
            this.label92.Text = "If you are a citizen of Ireland, resident but not ordinarily resident in the State" +
                ", tick the box";
            //
            // panelControl8
            //
            this.panelControl8.Appearance.BackColor = Color.LightSkyBlue;
            this.panelControl8.Appearance.BackColor2 = Color.Navy;
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.label34);
            this.panelControl8.Location = new Point(3, 5);
            this.panelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new Size(638, 24);
            this.panelControl8.TabIndex = 166;
            this.panelControl8.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            //
            // label34
            //
            this.label34.BackColor = Color.Transparent;
            this.label34.Font = new Font(
                "Arial",
                9.75F,
                FontStyle.Bold,
                GraphicsUnit.Point,
                ((byte)0));
            this.label34.ForeColor = Color.White;
            this.label34.Location = new Point(5, 3);
            this.label34.Name = "label34";
            this.label34.Size = new Size(595, 21);
            this.label34.TabIndex = 54;
            this.label34.Text = "Tick box(es) to indicate for 2017 if you and/or your spouse or civil partner were:";
            //
            // chk_farmerspouse
            //
            this.chk_farmerspouse.Location = new Point(330, 352);
            this.chk_farmerspouse.Name = "chk_farmerspouse";
            this.chk_farmerspouse.Properties.Caption = "";
            this.chk_farmerspouse.Size = new Size(21, 19);
            this.chk_farmerspouse.TabIndex = 16;
            this.chk_farmerspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_farmerself
            //
            this.chk_farmerself.Location = new Point(274, 352);
            this.chk_farmerself.Name = "chk_farmerself";
            this.chk_farmerself.Properties.Caption = "";
            this.chk_farmerself.Size = new Size(21, 19);
            this.chk_farmerself.TabIndex = 15;
            this.chk_farmerself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label67
            //
            this.label67.AutoSize = true;
            this.label67.Location = new Point(22, 353);
            this.label67.Name = "label67";
            this.label67.Size = new Size(49, 13);
            this.label67.TabIndex = 162;
            this.label67.Text = "A farmer";
            //
            // medit_prsiexemptreasonspouse
            //
            this.medit_prsiexemptreasonspouse.Location = new Point(275, 272);
            this.medit_prsiexemptreasonspouse.Name = "medit_prsiexemptreasonspouse";
            this.medit_prsiexemptreasonspouse.Properties.MaxLength = 40;
            this.medit_prsiexemptreasonspouse.Properties.Enter += new System.EventHandler(this.medit_prsiexemptreasonspouse_Properties_Enter);
            this.medit_prsiexemptreasonspouse.Size = new Size(365, 67);
            this.medit_prsiexemptreasonspouse.TabIndex = 10;
            this.medit_prsiexemptreasonspouse.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label71
            //
            this.label71.AutoSize = true;
            this.label71.Location = new Point(22, 272);
            this.label71.Name = "label71";
            this.label71.Size = new Size(199, 13);
            this.label71.TabIndex = 153;
            this.label71.Text = "(b) State reason - Spouse / Civil Partner";
            //
            // medit_prsiexemptreasonself
            //
            this.medit_prsiexemptreasonself.Location = new Point(275, 195);
            this.medit_prsiexemptreasonself.Name = "medit_prsiexemptreasonself";
            this.medit_prsiexemptreasonself.Properties.MaxLength = 40;
            this.medit_prsiexemptreasonself.Properties.Enter += new System.EventHandler(this.medit_prsiexemptreasonself_Properties_Enter);
            this.medit_prsiexemptreasonself.Size = new Size(365, 67);
            this.medit_prsiexemptreasonself.TabIndex = 9;
            this.medit_prsiexemptreasonself.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label72
            //
            this.label72.AutoSize = true;
            this.label72.Location = new Point(22, 195);
            this.label72.Name = "label72";
            this.label72.Size = new Size(114, 13);
            this.label72.TabIndex = 151;
            this.label72.Text = "(a) State reason - Self";
            //
            // chk_prsispouse
            //
            this.chk_prsispouse.Location = new Point(330, 166);
            this.chk_prsispouse.Name = "chk_prsispouse";
            this.chk_prsispouse.Properties.Caption = "";
            this.chk_prsispouse.Size = new Size(21, 19);
            this.chk_prsispouse.TabIndex = 8;
            this.chk_prsispouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_prsiself
            //
            this.chk_prsiself.Location = new Point(274, 166);
            this.chk_prsiself.Name = "chk_prsiself";
            this.chk_prsiself.Properties.Caption = "";
            this.chk_prsiself.Size = new Size(21, 19);
            this.chk_prsiself.TabIndex = 7;
            this.chk_prsiself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label73
            //
            this.label73.AutoSize = true;
            this.label73.Location = new Point(22, 168);
            this.label73.Name = "label73";
            this.label73.Size = new Size(175, 13);
            this.label73.TabIndex = 148;
            this.label73.Text = "Entitled to an exemption from PRSI";
            //
            // chk_medcardspouse
            //
            this.chk_medcardspouse.Location = new Point(329, 119);
            this.chk_medcardspouse.Name = "chk_medcardspouse";
            this.chk_medcardspouse.Properties.Caption = "";
            this.chk_medcardspouse.Size = new Size(21, 19);
            this.chk_medcardspouse.TabIndex = 6;
            this.chk_medcardspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_medcardself
            //
            this.chk_medcardself.Location = new Point(274, 119);
            this.chk_medcardself.Name = "chk_medcardself";
            this.chk_medcardself.Properties.Caption = "";
            this.chk_medcardself.Size = new Size(21, 19);
            this.chk_medcardself.TabIndex = 5;
            this.chk_medcardself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label74
            //
            this.label74.Location = new Point(22, 114);
            this.label74.Name = "label74";
            this.label74.Size = new Size(253, 53);
            this.label74.TabIndex = 145;
            this.label74.Text = "A holder of a \"full\" medical card or having entitlement to one under EU Regulatio" +
                "ns";
            //
            // chk_dirspouse
            //
            this.chk_dirspouse.Location = new Point(330, 80);
            this.chk_dirspouse.Name = "chk_dirspouse";
            this.chk_dirspouse.Properties.Caption = "";
            this.chk_dirspouse.Size = new Size(21, 19);
            this.chk_dirspouse.TabIndex = 4;
            this.chk_dirspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_dirself
            //
            this.chk_dirself.Location = new Point(274, 80);
            this.chk_dirself.Name = "chk_dirself";
            this.chk_dirself.Properties.Caption = "";
            this.chk_dirself.Size = new Size(21, 19);
            this.chk_dirself.TabIndex = 3;
            this.chk_dirself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label75
            //
            this.label75.AutoSize = true;
            this.label75.Location = new Point(20, 94);
            this.label75.Name = "label75";
            this.label75.Size = new Size(219, 13);
            this.label75.TabIndex = 142;
            this.label75.Text = "than 15% of the share capital of a company";
            //
            // label76
            //
            this.label76.AutoSize = true;
            this.label76.Location = new Point(20, 81);
            this.label76.Name = "label76";
            this.label76.Size = new Size(243, 13);
            this.label76.TabIndex = 141;
            this.label76.Text = "A proprietary director i.e. owned/controlled more";
            //
            // chk_permincapspouse
            //
            this.chk_permincapspouse.Location = new Point(330, 58);
            this.chk_permincapspouse.Name = "chk_permincapspouse";
            this.chk_permincapspouse.Properties.Caption = "";
            this.chk_permincapspouse.Size = new Size(21, 19);
            this.chk_permincapspouse.TabIndex = 2;
            this.chk_permincapspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_permincapself
            //
            this.chk_permincapself.Location = new Point(274, 59);
            this.chk_permincapself.Name = "chk_permincapself";
            this.chk_permincapself.Properties.Caption = "";
            this.chk_permincapself.Size = new Size(21, 19);
            this.chk_permincapself.TabIndex = 1;
            this.chk_permincapself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label77
            //
            this.label77.AutoSize = true;
            this.label77.Location = new Point(22, 59);
            this.label77.Name = "label77";
            this.label77.Size = new Size(136, 13);
            this.label77.TabIndex = 138;
            this.label77.Text = "Permanently Incapacitated";
            //
            // label78
            //
            this.label78.AutoSize = true;
            this.label78.Font = new Font(
                "Tahoma",
                8.25F,
                FontStyle.Bold,
                GraphicsUnit.Point,
                ((byte)0));
            this.label78.Location = new Point(329, 41);
            this.label78.Name = "label78";
            this.label78.Size = new Size(123, 13);
            this.label78.TabIndex = 137;
            this.label78.Text = "Spouse/Civil Partner";
            //
            // label79
            //
            this.label79.AutoSize = true;
            this.label79.Font = new Font(
                "Tahoma",
                8.25F,
                FontStyle.Bold,
                GraphicsUnit.Point,
                ((byte)0));
            this.label79.Location = new Point(271, 41);
            this.label79.Name = "label79";
            this.label79.Size = new Size(28, 13);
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
            this.pnl_PersonalDetailsSpouse.Location = new Point(6, 1729);
            this.pnl_PersonalDetailsSpouse.Name = "pnl_PersonalDetailsSpouse";
            this.pnl_PersonalDetailsSpouse.Size = new Size(646, 208);
            this.pnl_PersonalDetailsSpouse.TabIndex = 1;
            this.pnl_PersonalDetailsSpouse.Visible = false;
            //
            // label94
            //
            this.label94.AutoSize = true;
            this.label94.Location = new Point(7, 72);
            this.label94.Name = "label94";
            this.label94.Size = new Size(13, 13);
            this.label94.TabIndex = 150;
            this.label94.Text = "*";
            //
            // dt_dateofmarriage
            //
            this.dt_dateofmarriage.EditValue = new DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_dateofmarriage.Location = new Point(316, 167);
            this.dt_dateofmarriage.Name = "dt_dateofmarriage";
            this.dt_dateofmarriage.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_dateofmarriage.Properties.Buttons.AddRange(
                new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dt_dateofmarriage.Properties.CalendarTimeProperties.Buttons.AddRange(
                new EditorButton[] { new EditorButton() });
            this.dt_dateofmarriage.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_dateofmarriage.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dateofmarriage.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_dateofmarriage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dateofmarriage.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_dateofmarriage.Properties.Mask.MaskType = MaskType.RegEx;
            this.dt_dateofmarriage.Properties.Mask.PlaceHolder = ' ';
            this.dt_dateofmarriage.Properties.Mask.ShowPlaceHolders = false;
            this.dt_dateofmarriage.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_dateofmarriage.Size = new Size(165, 20);
            this.dt_dateofmarriage.TabIndex = 149;
            this.dt_dateofmarriage.EditValueChanged += new System.EventHandler(this.dt_dateofmarriage_EditValueChanged);
            //
            // label93
            //
            this.label93.AutoSize = true;
            this.label93.Location = new Point(10, 170);
            this.label93.Name = "label93";
            this.label93.Size = new Size(176, 13);
            this.label93.TabIndex = 148;
            this.label93.Text = "*   Date of Marriage (DD/MM/YYYY)";
            //
            // cmb_spousegender
            //
            this.cmb_spousegender.Location = new Point(316, 135);
            this.cmb_spousegender.Name = "cmb_spousegender";
            this.cmb_spousegender.Properties.Buttons.AddRange(
                new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmb_spousegender.Properties.Items.AddRange(new object[] { "", "Male", "Female" });
            this.cmb_spousegender.Properties.MaxLength = 6;
            this.cmb_spousegender.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_spousegender.Size = new Size(80, 20);
            this.cmb_spousegender.TabIndex = 147;
            this.cmb_spousegender.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label91
            //
            this.label91.AutoSize = true;
            this.label91.Location = new Point(9, 138);
            this.label91.Name = "label91";
            this.label91.Size = new Size(57, 13);
            this.label91.TabIndex = 146;
            this.label91.Text = "*   Gender";
            //
            // dt_dobspouse
            //
            this.dt_dobspouse.EditValue = new DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_dobspouse.Location = new Point(317, 103);
            this.dt_dobspouse.Name = "dt_dobspouse";
            this.dt_dobspouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_dobspouse.Properties.Buttons.AddRange(
                new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dt_dobspouse.Properties.CalendarTimeProperties.Buttons.AddRange(
                new EditorButton[] { new EditorButton() });
            this.dt_dobspouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_dobspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dobspouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_dobspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dobspouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_dobspouse.Properties.Mask.MaskType = MaskType.RegEx;
            this.dt_dobspouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_dobspouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_dobspouse.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_dobspouse.Size = new Size(165, 20);
            this.dt_dobspouse.TabIndex = 3;
            this.dt_dobspouse.EditValueChanged += new System.EventHandler(this.dt_dobspouse_EditValueChanged);
            //
            // lbl_SpouseName
            //
            this.lbl_SpouseName.AutoSize = true;
            this.lbl_SpouseName.BackColor = Color.Transparent;
            this.lbl_SpouseName.Cursor = Cursors.Hand;
            this.lbl_SpouseName.Font = new Font(
                "Tahoma",
                8F,
                FontStyle.Underline);
            this.lbl_SpouseName.ForeColor = Color.Blue;
            this.lbl_SpouseName.Location = new Point(22, 72);
            this.lbl_SpouseName.Name = "lbl_SpouseName";
            this.lbl_SpouseName.Size = new Size(34, 13);
            this.lbl_SpouseName.TabIndex = 145;
            this.lbl_SpouseName.Text = "Name";
            this.lbl_SpouseName.Visible = false;
            this.lbl_SpouseName.Click += new System.EventHandler(this.lbl_SpouseName_Click);
            //
            // panelControl9
            //
            this.panelControl9.Appearance.BackColor = Color.LightSkyBlue;
            this.panelControl9.Appearance.BackColor2 = Color.Navy;
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.label35);
            this.panelControl9.Location = new Point(5, 3);
            this.panelControl9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new Size(648, 24);
            this.panelControl9.TabIndex = 144;
            this.panelControl9.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.BackColor = Color.Transparent;
            this.label35.Font = new Font(
                "Arial",
                9.75F,
                FontStyle.Bold,
                GraphicsUnit.Point,
                ((byte)0));
            this.label35.ForeColor = Color.White;
            this.label35.Location = new Point(5, 4);
            this.label35.Name = "label35";
            this.label35.Size = new Size(269, 16);
            this.label35.TabIndex = 12;
            this.label35.Text = "Personal Details   -   Spouse/Civil Partner";
            //
            // txt_surnamespouse
            //
            this.txt_surnamespouse.Location = new Point(317, 68);
            this.txt_surnamespouse.Name = "txt_surnamespouse";
            this.txt_surnamespouse.Properties.MaxLength = 40;
            this.txt_surnamespouse.Size = new Size(165, 20);
            this.txt_surnamespouse.TabIndex = 2;
            this.txt_surnamespouse.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // txt_ppsnspouse
            //
            this.txt_ppsnspouse.Location = new Point(317, 35);
            this.txt_ppsnspouse.Name = "txt_ppsnspouse";
            this.txt_ppsnspouse.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ppsnspouse.Properties.MaxLength = 9;
            this.txt_ppsnspouse.Size = new Size(80, 20);
            this.txt_ppsnspouse.TabIndex = 1;
            this.txt_ppsnspouse.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_ppsnspouse.Leave += new System.EventHandler(this.txt_ppsnspouse_Leave);
            //
            // label80
            //
            this.label80.AutoSize = true;
            this.label80.Location = new Point(9, 106);
            this.label80.Name = "label80";
            this.label80.Size = new Size(153, 13);
            this.label80.TabIndex = 139;
            this.label80.Text = "*  Date of Birth (DD/MM/YYYY)";
            //
            // lbl_SpouseName1
            //
            this.lbl_SpouseName1.AutoSize = true;
            this.lbl_SpouseName1.Location = new Point(22, 72);
            this.lbl_SpouseName1.Name = "lbl_SpouseName1";
            this.lbl_SpouseName1.Size = new Size(34, 13);
            this.lbl_SpouseName1.TabIndex = 136;
            this.lbl_SpouseName1.Text = "Name";
            //
            // label83
            //
            this.label83.Location = new Point(22, 39);
            this.label83.Name = "label83";
            this.label83.Size = new Size(229, 33);
            this.label83.TabIndex = 136;
            this.label83.Text = "PPSN (this is mandatory where your spouse is resident in Ireland)";
            //
            // frmPersonalDetailsBoth2020
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1028, 573);
            this.Controls.Add(this.pnl_Body);
            this.Name = "frmPersonalDetailsBoth2020";
            this.Text = "frmPersonalDetailsBoth";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPersonalDetailsBoth_FormClosing);
            this.Load += new System.EventHandler(this.frmPersonalDetailsBoth2020_Load);
            this.pnl_PersonalDetailsSelf.ResumeLayout(false);
            this.pnl_PersonalDetailsSelf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_personalrepresentative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_DateGrant.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_DateGrant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opt_HighLowEarner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dobself.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dobself.Properties)).EndInit();
        }
    }
}
