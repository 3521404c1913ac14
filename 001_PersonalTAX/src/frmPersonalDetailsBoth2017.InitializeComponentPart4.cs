/*
 * Sets the layout, number masks and handlers for the form's residence, domicile and non-resident
 * controls, including the country lists and grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Controls;
namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2017 : frm_Master
    {
        /// <summary>
        /// Long label texts come from the form's resource file, and both panels built here start
        /// hidden.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalDetailsBoth2017));

            this.txt_incomeireland_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeireland_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incomeireland_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incomeireland_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incomeireland_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeireland_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incomeireland_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeireland_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incomeireland_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeireland_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeireland_ly.Properties.ReadOnly = true;
            this.txt_incomeireland_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incomeireland_ly.TabIndex = 149;
            this.txt_incomeireland_ly.TabStop = false;

            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkGreen;
            this.label3.Location = new System.Drawing.Point(5, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 148;
            this.label3.Text = "€ ";
            //
            // label61
            //
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(17, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(60, 13);
            this.label61.TabIndex = 136;
            this.label61.Text = "Last Year";

            //
            // panelControl4
            //
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.label32);
            this.panelControl4.Location = new System.Drawing.Point(2, 1);
            this.panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(650, 24);
            this.panelControl4.TabIndex = 153;
            this.panelControl4.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(4, 3);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(178, 16);
            this.label32.TabIndex = 97;
            this.label32.Text = "B: Non-resident individuals";
            //
            // label13
            //
            this.label13.Location = new System.Drawing.Point(22, 366);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(595, 29);
            this.label13.TabIndex = 150;
            this.label13.Text = resources.GetString("label13.Text");
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(22, 328);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(269, 13);
            this.label37.TabIndex = 150;
            this.label37.Text = "World Income(includes income chargeable in the state)";
            //
            // label50
            //
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(22, 308);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(157, 13);
            this.label50.TabIndex = 147;
            this.label50.Text = "Income chargeable in the State";
            //
            // label52
            //
            this.label52.Location = new System.Drawing.Point(24, 235);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(518, 26);
            this.label52.TabIndex = 145;
            this.label52.Text = "A non-resident is not due any tax credits or reliefs except as provided for in S. " +
                "1032(2). If you wish to claim a portion of the allowances/reliefs under S.1032(2" +
                ") state the amount of your:";
            //
            // chk_eucitizenspouse
            //
            this.chk_eucitizenspouse.Location = new System.Drawing.Point(460, 190);
            this.chk_eucitizenspouse.Name = "chk_eucitizenspouse";
            this.chk_eucitizenspouse.Properties.Caption = "";
            this.chk_eucitizenspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_eucitizenspouse.TabIndex = 4;
            this.chk_eucitizenspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_eucitizen
            //
            this.chk_eucitizen.Location = new System.Drawing.Point(329, 192);
            this.chk_eucitizen.Name = "chk_eucitizen";
            this.chk_eucitizen.Properties.Caption = "";
            this.chk_eucitizen.Size = new System.Drawing.Size(21, 19);
            this.chk_eucitizen.TabIndex = 3;
            this.chk_eucitizen.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label54
            //
            this.label54.Location = new System.Drawing.Point(22, 193);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(251, 29);
            this.label54.TabIndex = 139;
            this.label54.Text = "If you are resident in another Member State of the European Communities, tick the" +
                " box";
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(23, 117);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(173, 13);
            this.label29.TabIndex = 138;
            this.label29.Text = "Enter your address in that country";
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(23, 94);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(265, 13);
            this.label28.TabIndex = 138;
            this.label28.Text = "Enter your Tax Identification Number, of that country";
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(23, 68);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(160, 13);
            this.label27.TabIndex = 138;
            this.label27.Text = "Enter your country of residence";
            //
            // label56
            //
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(22, 51);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(160, 13);
            this.label56.TabIndex = 138;
            this.label56.Text = "If you are non-resident,tick box";
            this.label56.Visible = false;
            //
            // label57
            //
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(454, 32);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(123, 13);
            this.label57.TabIndex = 137;
            this.label57.Text = "Spouse/Civil Partner";
            //
            // label58
            //
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(328, 32);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(28, 13);
            this.label58.TabIndex = 136;
            this.label58.Text = "Self";


            pnl_RemittancesSpouse.Controls.Add(this.label117);
            pnl_RemittancesSpouse.Controls.Add(this.label116);
            pnl_RemittancesSpouse.Controls.Add(this.cmb_CountrySpouse);
            pnl_RemittancesSpouse.Controls.Add(this.cmb_CountrySelf);
            pnl_RemittancesSpouse.Controls.Add(this.label115);
            pnl_RemittancesSpouse.Controls.Add(this.grd_Country);
            pnl_RemittancesSpouse.Controls.Add(this.btn_CountryDelete);
            pnl_RemittancesSpouse.Controls.Add(this.btn_CountryEdit);
            pnl_RemittancesSpouse.Controls.Add(this.btn_CountryAdd);
            pnl_RemittancesSpouse.Controls.Add(this.label114);
            pnl_RemittancesSpouse.Controls.Add(this.chk_nondomiciledspouse);
            pnl_RemittancesSpouse.Controls.Add(this.chk_nondomiciledself);
            pnl_RemittancesSpouse.Controls.Add(this.label111);
            pnl_RemittancesSpouse.Controls.Add(this.chk_domiciledspouse);
            pnl_RemittancesSpouse.Controls.Add(this.chk_domiciledself);
            pnl_RemittancesSpouse.Controls.Add(this.label112);
            pnl_RemittancesSpouse.Controls.Add(this.label113);
            pnl_RemittancesSpouse.Controls.Add(this.label110);
            pnl_RemittancesSpouse.Controls.Add(this.chk_nonordinaryresidentspouse);
            pnl_RemittancesSpouse.Controls.Add(this.chk_nonordinaryresidentself);
            pnl_RemittancesSpouse.Controls.Add(this.label107);
            pnl_RemittancesSpouse.Controls.Add(this.chk_ordinaryresidentspouse);
            pnl_RemittancesSpouse.Controls.Add(this.chk_ordinaryresidentself);
            pnl_RemittancesSpouse.Controls.Add(this.label108);
            pnl_RemittancesSpouse.Controls.Add(this.label109);
            pnl_RemittancesSpouse.Controls.Add(this.label106);
            pnl_RemittancesSpouse.Controls.Add(this.label95);
            pnl_RemittancesSpouse.Controls.Add(this.label70);
            pnl_RemittancesSpouse.Controls.Add(this.chk_residentspouse);
            pnl_RemittancesSpouse.Controls.Add(this.chk_nonresidentspouse);
            pnl_RemittancesSpouse.Controls.Add(this.chk_nonresident);
            pnl_RemittancesSpouse.Controls.Add(this.chk_residentself);
            pnl_RemittancesSpouse.Controls.Add(this.label69);
            pnl_RemittancesSpouse.Controls.Add(this.label68);
            pnl_RemittancesSpouse.Controls.Add(this.label14);
            pnl_RemittancesSpouse.Controls.Add(this.label65);
            pnl_RemittancesSpouse.Controls.Add(this.label66);
            pnl_RemittancesSpouse.Controls.Add(this.panelControl1);
            pnl_RemittancesSpouse.Controls.Add(this.label88);
            pnl_RemittancesSpouse.Controls.Add(this.chk_domicilespouse);
            pnl_RemittancesSpouse.Controls.Add(this.chk_domicileself);
            pnl_RemittancesSpouse.Controls.Add(this.label89);
            pnl_RemittancesSpouse.Controls.Add(this.label90);
            pnl_RemittancesSpouse.Location = new System.Drawing.Point(6, 2365);
            pnl_RemittancesSpouse.Name = "pnl_RemittancesSpouse";
            pnl_RemittancesSpouse.Size = new System.Drawing.Size(645, 850);
            pnl_RemittancesSpouse.TabIndex = 2;
            pnl_RemittancesSpouse.Visible = false;
            //
            // label117
            //
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.Location = new System.Drawing.Point(462, 796);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(123, 13);
            this.label117.TabIndex = 163;
            this.label117.Text = "Spouse/Civil Partner";
            //
            // label116
            //
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(309, 797);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(28, 13);
            this.label116.TabIndex = 163;
            this.label116.Text = "Self";
            //
            // cmb_CountrySpouse
            //
            this.cmb_CountrySpouse.Location = new System.Drawing.Point(465, 815);
            this.cmb_CountrySpouse.Name = "cmb_CountrySpouse";
            this.cmb_CountrySpouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CountrySpouse.Properties.Items.AddRange(new object[] {
            "",
            "Afghanistan",
            "Aland Islands",
            "Albania",
            "Alderney",
            "Algeria",
            "American Samoa",
            "Andorra",
            "Angola",
            "Anguilla",
            "Antarctica",
            "Antigua and Barbuda",
            "Argentina",
            "Armenia",
            "Aruba",
            "Australia",
            "Austria",
            "Azerbiajan",
            "Bahamas",
            "Bahrain",
            "Bangladesh",
            "Barbados",
            "Belarus",
            "Belgium",
            "Belize",
            "Benin",
            "Bermuda",
            "Bhutan",
            "Bolivia",
            "Bosnia and Herzegowina",
            "Botswana",
            "Bouvet Island",
            "Brazil",
            "British Indian Ocean Territory",
            "Brunei Darussalam",
            "Buesingen",
            "Bulgaria",
            "Burkina Faso",
            "Burundi",
            "Cambodia",
            "Cameroon",
            "Campione D\'Italia",
            "Canada",
            "Cape Verde",
            "Cayman Islands",
            "Central African Republic",
            "Ceuta And Melilla",
            "Chad",
            "Chile",
            "China",
            "Christmas Island",
            "Cocos (Keeling) Islands",
            "Colombia",
            "Comoros",
            "Congo, Democratic Republic of (was Zaire)",
            "Congo, Peoples Republic of",
            "Cook Islands",
            "Costa Rica",
            "Cote D\'Ivoire",
            "Croatia (local name: Hrvatska)",
            "Cuba",
            "Cyprus",
            "Czech Republic",
            "Denmark",
            "Djibouti",
            "Dominica",
            "Dominican Republic",
            "East Timor",
            "Ecuador",
            "Egypt",
            "El Salvador",
            "Equatorial Guinea",
            "Eritrea",
            "Estonia",
            "Ethiopia",
            "Falkland Islands (Malvinas)",
            "Faroe Islands",
            "Fiji",
            "Finland",
            "France",
            "France Metropolitan",
            "French Guiana",
            "French Polynesia",
            "French Southern Territories",
            "Gabon",
            "Gambia",
            "Georgia",
            "Germany",
            "Ghana",
            "Gibraltar",
            "Greece",
            "Greenland",
            "Grenada",
            "Guadeloupe",
            "Guam",
            "Guatemala",
            "Guernsey",
            "Guinea",
            "Guinea-Bissau",
            "Guyana",
            "Haiti",
            "Heard and Mc Donald Islands",
            "Heliogoland",
            "Honduras",
            "Hong Kong",
            "Hungary",
            "Iceland",
            "India",
            "Indonesia",
            "Iran (Islamic Republic of)",
            "Iraq",
            "Ireland",
            "Israel",
            "Italy",
            "Jamaica",
            "Japan",
            "Jersey",
            "Jordan",
            "Kazakhstan",
            "Kenya",
            "Kiribati",
            "Korea, Democratic Peoples Republic of",
            "Korea, Republic of",
            "Kuwait",
            "Kyrgyzstan",
            "Lake Lugano",
            "Lao Peoples Democratic Republic",
            "Latvia",
            "Lebanon",
            "Lesotho",
            "Liberia",
            "Libyan Arab Jamahiriya",
            "Liechtenstein",
            "Lithuania",
            "Livigno",
            "Luxembourg",
            "Macau",
            "Macedonia, The Former Yugoslav Republic of",
            "Madagascar",
            "Malawi",
            "Malaysia",
            "Maldives",
            "Mali",
            "Malta",
            "Marshall Islands",
            "Martinique",
            "Mauritania",
            "Mauritius",
            "Mayotte",
            "Mexico",
            "Micronesia, Federated States of",
            "Moldova, Republic of",
            "Monaco",
            "Mongolia",
            "Montserrat",
            "Morocco",
            "Mozambique",
            "Mt Athos",
            "Myanmar",
            "Namibia",
            "Nauru",
            "Nepal",
            "Netherlands",
            "Netherlands Antilles",
            "New Caledonia",
            "New Zealand",
            "Nicaragua",
            "Niger",
            "Nigeria",
            "Niue",
            "Norfolk Island",
            "Northern Ireland",
            "Northern Mariana Islands",
            "Norway",
            "Oman",
            "Pakistan",
            "Palau",
            "Palestinian Territory, Occupied",
            "Panama",
            "Papua New Guinea",
            "Paraguay",
            "Peru",
            "Philippines",
            "Pitcairn",
            "Poland",
            "Portugal",
            "Puerto Rico",
            "Qatar",
            "Reunion",
            "Romania",
            "Russian Federation",
            "Rwanda",
            "Saint Kitts and Nevis",
            "Saint Lucia",
            "Saint Vincent and the Grenadines",
            "Samoa",
            "San Marino",
            "Sao Tome and Principe",
            "Sark",
            "Saudia Arabia",
            "Senegal",
            "Seychelles",
            "Sierra Leone",
            "Singapore",
            "Slovakia (Slovak Republic)",
            "Slovenia",
            "Solomon Islands",
            "Somalia",
            "South Africa",
            "South Georgia and the South Sandwich Islands",
            "Spain",
            "Sri Lanka",
            "St. Helena",
            "St. Pierre and Miquelon",
            "Sudan",
            "Suriname",
            "Svalbard and Jan Mayen Islands",
            "Swaziland",
            "Sweden",
            "Switzerland",
            "Syrian Arab Republic",
            "Taiwan",
            "Tajikistan",
            "Tanzania, United Republic of",
            "Thailand",
            "The Canary Islands",
            "Togo",
            "Tokelau",
            "Tonga",
            "Trinidad and Tobago",
            "Tunisia",
            "Turkey",
            "Turkmenistan",
            "Turks and Caicos Islands",
            "Tuvalu",
            "Uganda",
            "Ukraine",
            "United Arab Emirates",
            "United Kingdom",
            "United States",
            "United States Minor Outlying Islands",
            "Uruguay",
            "Uzbekistan",
            "Vanuatu",
            "Vatican City State (Holy See)",
            "Venezuela",
            "Vietnam",
            "Virgin Islands (British)",
            "Virgin Islands (U.S.)",
            "Wallis and Futuna Islands",
            "Western Sahara",
            "Yemen",
            "Yugoslavia",
            "Zambia",
            "Zimbabwe",
            "None"});
            this.cmb_CountrySpouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_CountrySpouse.Size = new System.Drawing.Size(151, 20);
            this.cmb_CountrySpouse.TabIndex = 227;
            //
            // cmb_CountrySelf
            //
            this.cmb_CountrySelf.Location = new System.Drawing.Point(307, 815);
            this.cmb_CountrySelf.Name = "cmb_CountrySelf";
            this.cmb_CountrySelf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CountrySelf.Properties.Items.AddRange(new object[] {
            "",
            "Afghanistan",
            "Aland Islands",
            "Albania",
            "Alderney",
            "Algeria",
            "American Samoa",
            "Andorra",
            "Angola",
            "Anguilla",
            "Antarctica",
            "Antigua and Barbuda",
            "Argentina",
            "Armenia",
            "Aruba",
            "Australia",
            "Austria",
            "Azerbiajan",
            "Bahamas",
            "Bahrain",
            "Bangladesh",
            "Barbados",
            "Belarus",
            "Belgium",
            "Belize",
            "Benin",
            "Bermuda",
            "Bhutan",
            "Bolivia",
            "Bosnia and Herzegowina",
            "Botswana",
            "Bouvet Island",
            "Brazil",
            "British Indian Ocean Territory",
            "Brunei Darussalam",
            "Buesingen",
            "Bulgaria",
            "Burkina Faso",
            "Burundi",
            "Cambodia",
            "Cameroon",
            "Campione D\'Italia",
            "Canada",
            "Cape Verde",
            "Cayman Islands",
            "Central African Republic",
            "Ceuta And Melilla",
            "Chad",
            "Chile",
            "China",
            "Christmas Island",
            "Cocos (Keeling) Islands",
            "Colombia",
            "Comoros",
            "Congo, Democratic Republic of (was Zaire)",
            "Congo, Peoples Republic of",
            "Cook Islands",
            "Costa Rica",
            "Cote D\'Ivoire",
            "Croatia (local name: Hrvatska)",
            "Cuba",
            "Cyprus",
            "Czech Republic",
            "Denmark",
            "Djibouti",
            "Dominica",
            "Dominican Republic",
            "East Timor",
            "Ecuador",
            "Egypt",
            "El Salvador",
            "Equatorial Guinea",
            "Eritrea",
            "Estonia",
            "Ethiopia",
            "Falkland Islands (Malvinas)",
            "Faroe Islands",
            "Fiji",
            "Finland",
            "France",
            "France Metropolitan",
            "French Guiana",
            "French Polynesia",
            "French Southern Territories",
            "Gabon",
            "Gambia",
            "Georgia",
            "Germany",
            "Ghana",
            "Gibraltar",
            "Greece",
            "Greenland",
            "Grenada",
            "Guadeloupe",
            "Guam",
            "Guatemala",
            "Guernsey",
            "Guinea",
            "Guinea-Bissau",
            "Guyana",
            "Haiti",
            "Heard and Mc Donald Islands",
            "Heliogoland",
            "Honduras",
            "Hong Kong",
            "Hungary",
            "Iceland",
            "India",
            "Indonesia",
            "Iran (Islamic Republic of)",
            "Iraq",
            "Ireland",
            "Israel",
            "Italy",
            "Jamaica",
            "Japan",
            "Jersey",
            "Jordan",
            "Kazakhstan",
            "Kenya",
            "Kiribati",
            "Korea, Democratic Peoples Republic of",
            "Korea, Republic of",
            "Kuwait",
            "Kyrgyzstan",
            "Lake Lugano",
            "Lao Peoples Democratic Republic",
            "Latvia",
            "Lebanon",
            "Lesotho",
            "Liberia",
            "Libyan Arab Jamahiriya",
            "Liechtenstein",
            "Lithuania",
            "Livigno",
            "Luxembourg",
            "Macau",
            "Macedonia, The Former Yugoslav Republic of",
            "Madagascar",
            "Malawi",
            "Malaysia",
            "Maldives",
            "Mali",
            "Malta",
            "Marshall Islands",
            "Martinique",
            "Mauritania",
            "Mauritius",
            "Mayotte",
            "Mexico",
            "Micronesia, Federated States of",
            "Moldova, Republic of",
            "Monaco",
            "Mongolia",
            "Montserrat",
            "Morocco",
            "Mozambique",
            "Mt Athos",
            "Myanmar",
            "Namibia",
            "Nauru",
            "Nepal",
            "Netherlands",
            "Netherlands Antilles",
            "New Caledonia",
            "New Zealand",
            "Nicaragua",
            "Niger",
            "Nigeria",
            "Niue",
            "Norfolk Island",
            "Northern Ireland",
            "Northern Mariana Islands",
            "Norway",
            "Oman",
            "Pakistan",
            "Palau",
            "Palestinian Territory, Occupied",
            "Panama",
            "Papua New Guinea",
            "Paraguay",
            "Peru",
            "Philippines",
            "Pitcairn",
            "Poland",
            "Portugal",
            "Puerto Rico",
            "Qatar",
            "Reunion",
            "Romania",
            "Russian Federation",
            "Rwanda",
            "Saint Kitts and Nevis",
            "Saint Lucia",
            "Saint Vincent and the Grenadines",
            "Samoa",
            "San Marino",
            "Sao Tome and Principe",
            "Sark",
            "Saudia Arabia",
            "Senegal",
            "Seychelles",
            "Sierra Leone",
            "Singapore",
            "Slovakia (Slovak Republic)",
            "Slovenia",
            "Solomon Islands",
            "Somalia",
            "South Africa",
            "South Georgia and the South Sandwich Islands",
            "Spain",
            "Sri Lanka",
            "St. Helena",
            "St. Pierre and Miquelon",
            "Sudan",
            "Suriname",
            "Svalbard and Jan Mayen Islands",
            "Swaziland",
            "Sweden",
            "Switzerland",
            "Syrian Arab Republic",
            "Taiwan",
            "Tajikistan",
            "Tanzania, United Republic of",
            "Thailand",
            "The Canary Islands",
            "Togo",
            "Tokelau",
            "Tonga",
            "Trinidad and Tobago",
            "Tunisia",
            "Turkey",
            "Turkmenistan",
            "Turks and Caicos Islands",
            "Tuvalu",
            "Uganda",
            "Ukraine",
            "United Arab Emirates",
            "United Kingdom",
            "United States",
            "United States Minor Outlying Islands",
            "Uruguay",
            "Uzbekistan",
            "Vanuatu",
            "Vatican City State (Holy See)",
            "Venezuela",
            "Vietnam",
            "Virgin Islands (British)",
            "Virgin Islands (U.S.)",
            "Wallis and Futuna Islands",
            "Western Sahara",
            "Yemen",
            "Yugoslavia",
            "Zambia",
            "Zimbabwe",
            "None"});
            this.cmb_CountrySelf.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_CountrySelf.Size = new System.Drawing.Size(151, 20);
            this.cmb_CountrySelf.TabIndex = 226;
            //
            // label115
            //
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(24, 814);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(87, 13);
            this.label115.TabIndex = 225;
            this.label115.Text = "Select a Country";
            //
            // grd_Country
            //
            this.grd_Country.Location = new System.Drawing.Point(23, 586);
            this.grd_Country.MainView = this.gridCountrySelfSpouse;
            this.grd_Country.Name = "grd_Country";
            this.grd_Country.Size = new System.Drawing.Size(593, 164);
            this.grd_Country.TabIndex = 224;
            this.grd_Country.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridCountrySelfSpouse});
            //
            // gridCountrySelfSpouse
            //
            this.gridCountrySelfSpouse.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_countrynationalself,
            this.col_countrynationalspouse,
            this.col_OrderNo});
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
            this.btn_CountryDelete.Location = new System.Drawing.Point(537, 756);
            this.btn_CountryDelete.Name = "btn_CountryDelete";
            this.btn_CountryDelete.Size = new System.Drawing.Size(80, 23);
            this.btn_CountryDelete.TabIndex = 223;
            this.btn_CountryDelete.Text = "Delete";
            this.btn_CountryDelete.Click += new System.EventHandler(this.btn_CountryDelete_Click);
            //
            // btn_CountryEdit
            //
            this.btn_CountryEdit.Location = new System.Drawing.Point(455, 756);
            this.btn_CountryEdit.Name = "btn_CountryEdit";
            this.btn_CountryEdit.Size = new System.Drawing.Size(80, 23);
            this.btn_CountryEdit.TabIndex = 222;
            this.btn_CountryEdit.Text = "Edit";
            this.btn_CountryEdit.Click += new System.EventHandler(this.btn_CountryEdit_Click);
            //
            // btn_CountryAdd
            //
            this.btn_CountryAdd.Appearance.Options.UseImage = true;
            this.btn_CountryAdd.Appearance.Options.UseTextOptions = true;
            this.btn_CountryAdd.Location = new System.Drawing.Point(373, 756);
            this.btn_CountryAdd.Name = "btn_CountryAdd";
            this.btn_CountryAdd.Size = new System.Drawing.Size(80, 23);
            this.btn_CountryAdd.TabIndex = 221;
            this.btn_CountryAdd.Text = "Add";
            this.btn_CountryAdd.Click += new System.EventHandler(this.btn_CountryAdd_Click);
            //
            // label114
            //
            this.label114.Location = new System.Drawing.Point(23, 496);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(554, 87);
            this.label114.TabIndex = 186;
            this.label114.Text = resources.GetString("label114.Text");
            //
            // chk_nondomiciledspouse
            //
            this.chk_nondomiciledspouse.Location = new System.Drawing.Point(396, 455);
            this.chk_nondomiciledspouse.Name = "chk_nondomiciledspouse";
            this.chk_nondomiciledspouse.Properties.Caption = "";
            this.chk_nondomiciledspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_nondomiciledspouse.TabIndex = 184;
            this.chk_nondomiciledspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // chk_nondomiciledself
            //
            this.chk_nondomiciledself.Location = new System.Drawing.Point(326, 455);
            this.chk_nondomiciledself.Name = "chk_nondomiciledself";
            this.chk_nondomiciledself.Properties.Caption = "";
            this.chk_nondomiciledself.Size = new System.Drawing.Size(21, 19);
            this.chk_nondomiciledself.TabIndex = 183;
            this.chk_nondomiciledself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // label111
            //
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(23, 458);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(118, 13);
            this.label111.TabIndex = 185;
            this.label111.Text = "Not domiciled in Ireland";
            //
            // chk_domiciledspouse
            //
            this.chk_domiciledspouse.Location = new System.Drawing.Point(397, 424);
            this.chk_domiciledspouse.Name = "chk_domiciledspouse";
            this.chk_domiciledspouse.Properties.Caption = "";
            this.chk_domiciledspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_domiciledspouse.TabIndex = 181;
            this.chk_domiciledspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // chk_domiciledself
            //
            this.chk_domiciledself.Location = new System.Drawing.Point(327, 424);
            this.chk_domiciledself.Name = "chk_domiciledself";
            this.chk_domiciledself.Properties.Caption = "";
            this.chk_domiciledself.Size = new System.Drawing.Size(21, 19);
            this.chk_domiciledself.TabIndex = 180;
            this.chk_domiciledself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // label112
            //
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(23, 430);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(116, 13);
            this.label112.TabIndex = 182;
            this.label112.Text = "Domiciled in Ireland, or";
            //
            // label113
            //
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(22, 403);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(99, 13);
            this.label113.TabIndex = 179;
            this.label113.Text = "Indicate if you are:\r\n";
            //
            // label110
            //
            this.label110.Location = new System.Drawing.Point(22, 349);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(554, 52);
            this.label110.TabIndex = 178;
            this.label110.Text = resources.GetString("label110.Text");
            //
            // chk_nonordinaryresidentspouse
            //
            this.chk_nonordinaryresidentspouse.Location = new System.Drawing.Point(396, 312);
            this.chk_nonordinaryresidentspouse.Name = "chk_nonordinaryresidentspouse";
            this.chk_nonordinaryresidentspouse.Properties.Caption = "";
            this.chk_nonordinaryresidentspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_nonordinaryresidentspouse.TabIndex = 176;
            this.chk_nonordinaryresidentspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // chk_nonordinaryresidentself
            //
            this.chk_nonordinaryresidentself.Location = new System.Drawing.Point(326, 312);
            this.chk_nonordinaryresidentself.Name = "chk_nonordinaryresidentself";
            this.chk_nonordinaryresidentself.Properties.Caption = "";
            this.chk_nonordinaryresidentself.Size = new System.Drawing.Size(21, 19);
            this.chk_nonordinaryresidentself.TabIndex = 175;
            this.chk_nonordinaryresidentself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // label107
            //
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(23, 315);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(118, 13);
            this.label107.TabIndex = 177;
            this.label107.Text = "Not Ordinarily Resident\r\n";
            //
            // chk_ordinaryresidentspouse
            //
            this.chk_ordinaryresidentspouse.Location = new System.Drawing.Point(396, 281);
            this.chk_ordinaryresidentspouse.Name = "chk_ordinaryresidentspouse";
            this.chk_ordinaryresidentspouse.Properties.Caption = "";
            this.chk_ordinaryresidentspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_ordinaryresidentspouse.TabIndex = 173;
            this.chk_ordinaryresidentspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // chk_ordinaryresidentself
            //
            this.chk_ordinaryresidentself.Location = new System.Drawing.Point(327, 281);
            this.chk_ordinaryresidentself.Name = "chk_ordinaryresidentself";
            this.chk_ordinaryresidentself.Properties.Caption = "";
            this.chk_ordinaryresidentself.Size = new System.Drawing.Size(21, 19);
            this.chk_ordinaryresidentself.TabIndex = 172;
            this.chk_ordinaryresidentself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // label108
            //
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(23, 287);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(115, 13);
            this.label108.TabIndex = 174;
            this.label108.Text = "Ordinarily Resident, or";
            //
            // label109
            //
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(22, 260);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(99, 13);
            this.label109.TabIndex = 171;
            this.label109.Text = "Indicate if you are:\r\n";
            //
            // label106
            //
            this.label106.Location = new System.Drawing.Point(22, 198);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(541, 62);
            this.label106.TabIndex = 170;
            this.label106.Text = resources.GetString("label106.Text");
            //
            // label95
            //
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(23, 171);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(262, 13);
            this.label95.TabIndex = 169;
            this.label95.Text = "If you are non-resident you must complete section B.";
            //
            // label70
            //
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(23, 145);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(69, 13);
            this.label70.TabIndex = 168;
            this.label70.Text = "Non-resident";
            //
            // chk_residentspouse
            //
            this.chk_residentspouse.Location = new System.Drawing.Point(396, 111);
            this.chk_residentspouse.Name = "chk_residentspouse";
            this.chk_residentspouse.Properties.Caption = "";
            this.chk_residentspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_residentspouse.TabIndex = 164;
            this.chk_residentspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // chk_nonresidentspouse
            //
            this.chk_nonresidentspouse.Location = new System.Drawing.Point(396, 142);
            this.chk_nonresidentspouse.Name = "chk_nonresidentspouse";
            this.chk_nonresidentspouse.Properties.Caption = "";
            this.chk_nonresidentspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_nonresidentspouse.TabIndex = 2;
            this.chk_nonresidentspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_nonresident
            //
            this.chk_nonresident.Location = new System.Drawing.Point(327, 142);
            this.chk_nonresident.Name = "chk_nonresident";
            this.chk_nonresident.Properties.Caption = "";
            this.chk_nonresident.Size = new System.Drawing.Size(21, 19);
            this.chk_nonresident.TabIndex = 1;
            this.chk_nonresident.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // chk_residentself
            //
            this.chk_residentself.Location = new System.Drawing.Point(327, 111);
            this.chk_residentself.Name = "chk_residentself";
            this.chk_residentself.Properties.Caption = "";
            this.chk_residentself.Size = new System.Drawing.Size(21, 19);
            this.chk_residentself.TabIndex = 163;
            this.chk_residentself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            //
            // label69
            //
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(23, 117);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(66, 13);
            this.label69.TabIndex = 165;
            this.label69.Text = "Resident, or";
            //
            // label68
            //
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(23, 91);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(99, 13);
            this.label68.TabIndex = 155;
            this.label68.Text = "Indicate if you are:\r\n";
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(24, 64);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(229, 13);
            this.label14.TabIndex = 154;
            this.label14.Text = "Section A must be completed by all individuals.\r\n";
            //
            // label65
            //
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(383, 30);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(123, 13);
            this.label65.TabIndex = 148;
            this.label65.Text = "Spouse/Civil Partner";
            //
            // label66
            //
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new System.Drawing.Point(318, 30);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(28, 13);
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
            this.panelControl1.Location = new System.Drawing.Point(6, 0);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(650, 24);
            this.panelControl1.TabIndex = 146;
            this.panelControl1.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            //
            // label1
            //
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(318, 16);
            this.label1.TabIndex = 84;
            this.label1.Text = "A: Residence and Domicile status ";
            //
            // label88
            //
            this.label88.Location = new System.Drawing.Point(20, 46);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(504, 18);
            this.label88.TabIndex = 144;
            this.label88.Text = resources.GetString("label88.Text");
            this.label88.Visible = false;
            //
            // chk_domicilespouse
            //
            this.chk_domicilespouse.Location = new System.Drawing.Point(385, 45);
            this.chk_domicilespouse.Name = "chk_domicilespouse";
            this.chk_domicilespouse.Properties.Caption = "";
            this.chk_domicilespouse.Size = new System.Drawing.Size(21, 19);
            this.chk_domicilespouse.TabIndex = 4;
            this.chk_domicilespouse.Visible = false;
            this.chk_domicilespouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_domicileself
            //
            this.chk_domicileself.Location = new System.Drawing.Point(319, 45);
            this.chk_domicileself.Name = "chk_domicileself";
            this.chk_domicileself.Properties.Caption = "";
            this.chk_domicileself.Size = new System.Drawing.Size(21, 19);
            this.chk_domicileself.TabIndex = 3;
            this.chk_domicileself.Visible = false;
            this.chk_domicileself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label89
            //
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(22, 49);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(63, 13);
            this.label89.TabIndex = 141;
            this.label89.Text = "tick the box";
            this.label89.Visible = false;
            //
            // label90
            //
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(22, 46);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(229, 13);
            this.label90.TabIndex = 140;
            this.label90.Text = "If you are resident but not domiciled in Ireland";
            this.label90.Visible = false;
            //

            pnl_IndicateFor2007Spouse.Controls.Add(this.chk_citizenspouse);
            pnl_IndicateFor2007Spouse.Controls.Add(this.chk_citizenself);
            pnl_IndicateFor2007Spouse.Controls.Add(this.label92);
            pnl_IndicateFor2007Spouse.Controls.Add(this.panelControl8);
            pnl_IndicateFor2007Spouse.Controls.Add(this.chk_farmerspouse);
            pnl_IndicateFor2007Spouse.Controls.Add(this.chk_farmerself);
            pnl_IndicateFor2007Spouse.Controls.Add(this.label67);
            pnl_IndicateFor2007Spouse.Controls.Add(this.medit_prsiexemptreasonspouse);
            pnl_IndicateFor2007Spouse.Controls.Add(this.label71);
            pnl_IndicateFor2007Spouse.Controls.Add(this.medit_prsiexemptreasonself);
            pnl_IndicateFor2007Spouse.Controls.Add(this.label72);
            pnl_IndicateFor2007Spouse.Controls.Add(this.chk_prsispouse);
            pnl_IndicateFor2007Spouse.Controls.Add(this.chk_prsiself);
            pnl_IndicateFor2007Spouse.Controls.Add(this.label73);
            pnl_IndicateFor2007Spouse.Controls.Add(this.chk_medcardspouse);
            pnl_IndicateFor2007Spouse.Controls.Add(this.chk_medcardself);
            pnl_IndicateFor2007Spouse.Controls.Add(this.label74);
            pnl_IndicateFor2007Spouse.Controls.Add(this.chk_dirspouse);
            pnl_IndicateFor2007Spouse.Controls.Add(this.chk_dirself);
            pnl_IndicateFor2007Spouse.Controls.Add(this.label75);
            pnl_IndicateFor2007Spouse.Controls.Add(this.label76);
            pnl_IndicateFor2007Spouse.Controls.Add(this.chk_permincapspouse);
            pnl_IndicateFor2007Spouse.Controls.Add(this.chk_permincapself);
            pnl_IndicateFor2007Spouse.Controls.Add(this.label77);
            pnl_IndicateFor2007Spouse.Controls.Add(this.label78);
            pnl_IndicateFor2007Spouse.Controls.Add(this.label79);
            pnl_IndicateFor2007Spouse.Location = new System.Drawing.Point(6, 1938);
            pnl_IndicateFor2007Spouse.Name = "pnl_IndicateFor2007Spouse";
            pnl_IndicateFor2007Spouse.Size = new System.Drawing.Size(645, 416);
            pnl_IndicateFor2007Spouse.TabIndex = 6;
            pnl_IndicateFor2007Spouse.Visible = false;
            //
            // chk_citizenspouse
            //
            this.chk_citizenspouse.Location = new System.Drawing.Point(330, 372);
            this.chk_citizenspouse.Name = "chk_citizenspouse";
            this.chk_citizenspouse.Properties.Caption = "";
            this.chk_citizenspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_citizenspouse.TabIndex = 168;
            this.chk_citizenspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_citizenself
            //
            this.chk_citizenself.Location = new System.Drawing.Point(272, 372);
            this.chk_citizenself.Name = "chk_citizenself";
            this.chk_citizenself.Properties.Caption = "";
            this.chk_citizenself.Size = new System.Drawing.Size(21, 19);
            this.chk_citizenself.TabIndex = 167;
            this.chk_citizenself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label92
            //
            this.label92.Location = new System.Drawing.Point(22, 369);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(247, 38);
            this.label92.TabIndex = 169;
            this.label92.Text = "If you are a citizen of Ireland, resident but not ordinarily resident in the State" +
                ", tick the box";
            //
            // panelControl8
            //
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.label34);
            this.panelControl8.Location = new System.Drawing.Point(3, 5);
            this.panelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(638, 24);
            this.panelControl8.TabIndex = 166;
            this.panelControl8.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            //
            // label34
            //
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(5, 3);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(595, 21);
            this.label34.TabIndex = 54;
            this.label34.Text = "Tick box(es) to indicate for 2017 if you and/or your spouse or civil partner were:" +
                "";
            //
            // chk_farmerspouse
            //
            this.chk_farmerspouse.Location = new System.Drawing.Point(330, 344);
            this.chk_farmerspouse.Name = "chk_farmerspouse";
            this.chk_farmerspouse.Properties.Caption = "";
            this.chk_farmerspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_farmerspouse.TabIndex = 16;
            this.chk_farmerspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_farmerself
            //
            this.chk_farmerself.Location = new System.Drawing.Point(272, 344);
            this.chk_farmerself.Name = "chk_farmerself";
            this.chk_farmerself.Properties.Caption = "";
            this.chk_farmerself.Size = new System.Drawing.Size(21, 19);
            this.chk_farmerself.TabIndex = 15;
            this.chk_farmerself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label67
            //
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(22, 346);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(49, 13);
            this.label67.TabIndex = 162;
            this.label67.Text = "A farmer";
            //
            // medit_prsiexemptreasonspouse
            //
            this.medit_prsiexemptreasonspouse.Location = new System.Drawing.Point(275, 247);
            this.medit_prsiexemptreasonspouse.Name = "medit_prsiexemptreasonspouse";
            this.medit_prsiexemptreasonspouse.Properties.MaxLength = 40;
            this.medit_prsiexemptreasonspouse.Properties.Enter += new System.EventHandler(this.medit_prsiexemptreasonspouse_Properties_Enter);
            this.medit_prsiexemptreasonspouse.Size = new System.Drawing.Size(365, 67);
            this.medit_prsiexemptreasonspouse.TabIndex = 10;
            this.medit_prsiexemptreasonspouse.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label71
            //
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(22, 247);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(199, 13);
            this.label71.TabIndex = 153;
            this.label71.Text = "(b) State reason - Spouse / Civil Partner";
            //
            // medit_prsiexemptreasonself
            //
            this.medit_prsiexemptreasonself.Location = new System.Drawing.Point(275, 166);
            this.medit_prsiexemptreasonself.Name = "medit_prsiexemptreasonself";
            this.medit_prsiexemptreasonself.Properties.MaxLength = 40;
            this.medit_prsiexemptreasonself.Properties.Enter += new System.EventHandler(this.medit_prsiexemptreasonself_Properties_Enter);
            this.medit_prsiexemptreasonself.Size = new System.Drawing.Size(365, 67);
            this.medit_prsiexemptreasonself.TabIndex = 9;
            this.medit_prsiexemptreasonself.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label72
            //
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(22, 166);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(114, 13);
            this.label72.TabIndex = 151;
            this.label72.Text = "(a) State reason - Self";
            //
            // chk_prsispouse
            //
            this.chk_prsispouse.Location = new System.Drawing.Point(330, 144);
            this.chk_prsispouse.Name = "chk_prsispouse";
            this.chk_prsispouse.Properties.Caption = "";
            this.chk_prsispouse.Size = new System.Drawing.Size(21, 19);
            this.chk_prsispouse.TabIndex = 8;
            this.chk_prsispouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_prsiself
            //
            this.chk_prsiself.Location = new System.Drawing.Point(272, 144);
            this.chk_prsiself.Name = "chk_prsiself";
            this.chk_prsiself.Properties.Caption = "";
            this.chk_prsiself.Size = new System.Drawing.Size(21, 19);
            this.chk_prsiself.TabIndex = 7;
            this.chk_prsiself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label73
            //
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(22, 146);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(175, 13);
            this.label73.TabIndex = 148;
            this.label73.Text = "Entitled to an exemption from PRSI";
            //
            // chk_medcardspouse
            //
            this.chk_medcardspouse.Location = new System.Drawing.Point(330, 117);
            this.chk_medcardspouse.Name = "chk_medcardspouse";
            this.chk_medcardspouse.Properties.Caption = "";
            this.chk_medcardspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_medcardspouse.TabIndex = 6;
            this.chk_medcardspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_medcardself
            //
            this.chk_medcardself.Location = new System.Drawing.Point(272, 117);
            this.chk_medcardself.Name = "chk_medcardself";
            this.chk_medcardself.Properties.Caption = "";
            this.chk_medcardself.Size = new System.Drawing.Size(21, 19);
            this.chk_medcardself.TabIndex = 5;
            this.chk_medcardself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label74
            //
            this.label74.Location = new System.Drawing.Point(22, 111);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(243, 29);
            this.label74.TabIndex = 145;
            this.label74.Text = "A holder of a \"full\" medical card or having entitlement to one under EU Regulatio" +
                "ns";
            //
            // chk_dirspouse
            //
            this.chk_dirspouse.Location = new System.Drawing.Point(330, 80);
            this.chk_dirspouse.Name = "chk_dirspouse";
            this.chk_dirspouse.Properties.Caption = "";
            this.chk_dirspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_dirspouse.TabIndex = 4;
            this.chk_dirspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_dirself
            //
            this.chk_dirself.Location = new System.Drawing.Point(272, 80);
            this.chk_dirself.Name = "chk_dirself";
            this.chk_dirself.Properties.Caption = "";
            this.chk_dirself.Size = new System.Drawing.Size(21, 19);
            this.chk_dirself.TabIndex = 3;
            this.chk_dirself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label75
            //
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(22, 94);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(219, 13);
            this.label75.TabIndex = 142;
            this.label75.Text = "than 15% of the share capital of a company";
            //
            // label76
            //
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(22, 81);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(243, 13);
            this.label76.TabIndex = 141;
            this.label76.Text = "A proprietary director i.e. owned/controlled more";
            //
            // chk_permincapspouse
            //
            this.chk_permincapspouse.Location = new System.Drawing.Point(330, 58);
            this.chk_permincapspouse.Name = "chk_permincapspouse";
            this.chk_permincapspouse.Properties.Caption = "";
            this.chk_permincapspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_permincapspouse.TabIndex = 2;
            this.chk_permincapspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // chk_permincapself
            //
            this.chk_permincapself.Location = new System.Drawing.Point(272, 59);
            this.chk_permincapself.Name = "chk_permincapself";
            this.chk_permincapself.Properties.Caption = "";
            this.chk_permincapself.Size = new System.Drawing.Size(21, 19);
            this.chk_permincapself.TabIndex = 1;
            this.chk_permincapself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            //
            // label77
            //
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(22, 59);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(136, 13);
            this.label77.TabIndex = 138;
            this.label77.Text = "Permanently Incapacitated";
            //
            // label78
            //
            this.label78.AutoSize = true;
        }
    }
}
