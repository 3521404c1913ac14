/*
 * Builds the initially hidden non-resident and remittance panels, setting each field's country
 * list, input mask and change handler.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
namespace Personal_TAX
{
public partial class frmPersonalDetailsBoth2020 : frm_Master
{
    private void InitializeComponentPart4()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalDetailsBoth2020));
		this.pnl_NonResidentSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_eucitizenspouse);
		this.pnl_NonResidentSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_eucitizen);
		this.pnl_NonResidentSpouse.Controls.Add((System.Windows.Forms.Control)this.label29);
		this.pnl_NonResidentSpouse.Controls.Add((System.Windows.Forms.Control)this.label28);
		this.pnl_NonResidentSpouse.Controls.Add((System.Windows.Forms.Control)this.label27);
		this.pnl_NonResidentSpouse.Controls.Add((System.Windows.Forms.Control)this.label56);
		this.pnl_NonResidentSpouse.Controls.Add((System.Windows.Forms.Control)this.label57);
		this.pnl_NonResidentSpouse.Controls.Add((System.Windows.Forms.Control)this.label58);
		this.pnl_NonResidentSpouse.Location = new System.Drawing.Point(6, 3666);
		this.pnl_NonResidentSpouse.Name = "pnl_NonResidentSpouse";
		this.pnl_NonResidentSpouse.Size = new System.Drawing.Size(645, 537);
		this.pnl_NonResidentSpouse.TabIndex = 3;
		this.pnl_NonResidentSpouse.Visible = false;
		// 
		// label54
		// 
		this.label54.Location = new System.Drawing.Point(22, 193);
		this.label54.Name = "label54";
		this.label54.Size = new System.Drawing.Size(285, 56);
		this.label54.TabIndex = 139;
		this.label54.Text = "If you are resident in another Member State of the European Communities, tick the" +
    " box";
		// 
		// chk_ordinaryresspouse
		// 
		this.chk_ordinaryresspouse.Location = new System.Drawing.Point(231, 226);
		this.chk_ordinaryresspouse.Name = "chk_ordinaryresspouse";
		this.chk_ordinaryresspouse.Properties.Caption = "";
		this.chk_ordinaryresspouse.Size = new System.Drawing.Size(10, 19);
		this.chk_ordinaryresspouse.TabIndex = 162;
		this.chk_ordinaryresspouse.Visible = false;
		this.chk_ordinaryresspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
		// 
		// chk_ordinaryresself
		// 
		this.chk_ordinaryresself.Location = new System.Drawing.Point(231, 226);
		this.chk_ordinaryresself.Name = "chk_ordinaryresself";
		this.chk_ordinaryresself.Properties.Caption = "";
		this.chk_ordinaryresself.Size = new System.Drawing.Size(10, 19);
		this.chk_ordinaryresself.TabIndex = 161;
		this.chk_ordinaryresself.Visible = false;
		this.chk_ordinaryresself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
		// 
		// label87
		// 
		this.label87.Location = new System.Drawing.Point(23, 229);
		this.label87.Name = "label87";
		this.label87.Size = new System.Drawing.Size(246, 10);
		this.label87.TabIndex = 160;
		this.label87.Text = "If you are not ordinarily resident, tick the box\r\n";
		this.label87.Visible = false;
		// 
		// medit_nonresidentaddrspouse_cy
		// 
		this.medit_nonresidentaddrspouse_cy.Location = new System.Drawing.Point(462, 117);
		this.medit_nonresidentaddrspouse_cy.Name = "medit_nonresidentaddrspouse_cy";
		this.medit_nonresidentaddrspouse_cy.Properties.MaxLength = 140;
		this.medit_nonresidentaddrspouse_cy.Size = new System.Drawing.Size(112, 67);
		this.medit_nonresidentaddrspouse_cy.TabIndex = 159;
		this.medit_nonresidentaddrspouse_cy.TextChanged += new System.EventHandler(this.medit_nonresidentaddrspouse_cy_TextChanged);
		// 
		// medit_nonresidentaddr_cy
		// 
		this.medit_nonresidentaddr_cy.Location = new System.Drawing.Point(331, 117);
		this.medit_nonresidentaddr_cy.Name = "medit_nonresidentaddr_cy";
		this.medit_nonresidentaddr_cy.Properties.MaxLength = 140;
		this.medit_nonresidentaddr_cy.Size = new System.Drawing.Size(112, 67);
		this.medit_nonresidentaddr_cy.TabIndex = 159;
		this.medit_nonresidentaddr_cy.TextChanged += new System.EventHandler(this.medit_nonresidentaddr_cy_TextChanged);
		// 
		// cmb_nonrescountryspouse
		// 
		this.cmb_nonrescountryspouse.Location = new System.Drawing.Point(462, 65);
		this.cmb_nonrescountryspouse.Name = "cmb_nonrescountryspouse";
		this.cmb_nonrescountryspouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cmb_nonrescountryspouse.Properties.Items
			.AddRange(new object[] {
				@"",
                @"Afghanistan",
                @"Aland Islands",
                @"Albania",
                @"Alderney",
                @"Algeria",
                @"American Samoa",
                @"Andorra",
                @"Angola",
                @"Anguilla",
                @"Antarctica",
                @"Antigua and Barbuda",
                @"Argentina",
                @"Armenia",
                @"Aruba",
                @"Australia",
                @"Austria",
                @"Azerbiajan",
                @"Bahamas",
                @"Bahrain",
                @"Bangladesh",
                @"Barbados",
                @"Belarus",
                @"Belgium",
                @"Belize",
                @"Benin",
                @"Bermuda",
                @"Bhutan",
                @"Bolivia",
                @"Bosnia and Herzegowina",
                @"Botswana",
                @"Bouvet Island",
                @"Brazil",
                @"British Indian Ocean Territory",
                @"Brunei Darussalam",
                @"Buesingen",
                @"Bulgaria",
                @"Burkina Faso",
                @"Burundi",
                @"Cambodia",
                @"Cameroon",
                @"Campione D'Italia",
                @"Canada",
                @"Cape Verde",
                @"Cayman Islands",
                @"Central African Republic",
                @"Ceuta And Melilla",
                @"Chad",
                @"Chile",
                @"China",
                @"Christmas Island",
                @"Cocos (Keeling) Islands",
                @"Colombia",
                @"Comoros",
                @"Congo, Democratic Republic of (was Zaire)",
                @"Congo, Peoples Republic of",
                @"Cook Islands",
                @"Costa Rica",
                @"Cote D'Ivoire",
                @"Croatia (local name: Hrvatska)",
                @"Cuba",
                @"Cyprus",
                @"Czech Republic",
                @"Denmark",
                @"Djibouti",
                @"Dominica",
                @"Dominican Republic",
                @"East Timor",
                @"Ecuador",
                @"Egypt",
                @"El Salvador",
                @"Equatorial Guinea",
                @"Eritrea",
                @"Estonia",
                @"Ethiopia",
                @"Falkland Islands (Malvinas)",
                @"Faroe Islands",
                @"Fiji",
                @"Finland",
                @"France",
                @"France Metropolitan",
                @"French Guiana",
                @"French Polynesia",
                @"French Southern Territories",
                @"Gabon",
                @"Gambia",
                @"Georgia",
                @"Germany",
                @"Ghana",
                @"Gibraltar",
                @"Greece",
                @"Greenland",
                @"Grenada",
                @"Guadeloupe",
                @"Guam",
                @"Guatemala",
                @"Guernsey",
                @"Guinea",
                @"Guinea-Bissau",
                @"Guyana",
                @"Haiti",
                @"Heard and Mc Donald Islands",
                @"Heliogoland",
                @"Honduras",
                @"Hong Kong",
                @"Hungary",
                @"Iceland",
                @"India",
                @"Indonesia",
                @"Iran (Islamic Republic of)",
                @"Iraq",
                @"Ireland",
                @"Israel",
                @"Italy",
                @"Jamaica",
                @"Japan",
                @"Jersey",
                @"Jordan",
                @"Kazakhstan",
                @"Kenya",
                @"Kiribati",
                @"Korea, Democratic Peoples Republic of",
                @"Korea, Republic of",
                @"Kuwait",
                @"Kyrgyzstan",
                @"Lake Lugano",
                @"Lao Peoples Democratic Republic",
                @"Latvia",
                @"Lebanon",
                @"Lesotho",
                @"Liberia",
                @"Libyan Arab Jamahiriya",
                @"Liechtenstein",
                @"Lithuania",
                @"Livigno",
                @"Luxembourg",
                @"Macau",
                @"Macedonia, The Former Yugoslav Republic of",
                @"Madagascar",
                @"Malawi",
                @"Malaysia",
                @"Maldives",
                @"Mali",
                @"Malta",
                @"Marshall Islands",
                @"Martinique",
                @"Mauritania",
                @"Mauritius",
                @"Mayotte",
                @"Mexico",
                @"Micronesia, Federated States of",
                @"Moldova, Republic of",
                @"Monaco",
                @"Mongolia",
                @"Montserrat",
                @"Morocco",
                @"Mozambique",
                @"Mt Athos",
                @"Myanmar",
                @"Namibia",
                @"Nauru",
                @"Nepal",
                @"Netherlands",
                @"Netherlands Antilles",
                @"New Caledonia",
                @"New Zealand",
                @"Nicaragua",
                @"Niger",
                @"Nigeria",
                @"Niue",
                @"Norfolk Island",
                @"Northern Ireland",
                @"Northern Mariana Islands",
                @"Norway",
                @"Oman",
                @"Pakistan",
                @"Palau",
                @"Palestinian Territory, Occupied",
                @"Panama",
                @"Papua New Guinea",
                @"Paraguay",
                @"Peru",
                @"Philippines",
                @"Pitcairn",
                @"Poland",
                @"Portugal",
                @"Puerto Rico",
                @"Qatar",
                @"Reunion",
                @"Romania",
                @"Russian Federation",
                @"Rwanda",
                @"Saint Kitts and Nevis",
                @"Saint Lucia",
                @"Saint Vincent and the Grenadines",
                @"Samoa",
                @"San Marino",
                @"Sao Tome and Principe",
                @"Sark",
                @"Saudia Arabia",
                @"Senegal",
                @"Seychelles",
                @"Sierra Leone",
                @"Singapore",
                @"Slovakia (Slovak Republic)",
                @"Slovenia",
                @"Solomon Islands",
                @"Somalia",
                @"South Africa",
                @"South Georgia and the South Sandwich Islands",
                @"Spain",
                @"Sri Lanka",
                @"St. Helena",
                @"St. Pierre and Miquelon",
                @"Sudan",
                @"Suriname",
                @"Svalbard and Jan Mayen Islands",
                @"Swaziland",
                @"Sweden",
                @"Switzerland",
                @"Syrian Arab Republic",
                @"Taiwan",
                @"Tajikistan",
                @"Tanzania, United Republic of",
                @"Thailand",
                @"The Canary Islands",
                @"Togo",
                @"Tokelau",
                @"Tonga",
                @"Trinidad and Tobago",
                @"Tunisia",
                @"Turkey",
                @"Turkmenistan",
                @"Turks and Caicos Islands",
                @"Tuvalu",
                @"Uganda",
                @"Ukraine",
                @"United Arab Emirates",
                @"United Kingdom",
                @"United States",
                @"United States Minor Outlying Islands",
                @"Uruguay",
                @"Uzbekistan",
                @"Vanuatu",
                @"Vatican City State (Holy See)",
                @"Venezuela",
                @"Vietnam",
                @"Virgin Islands (British)",
                @"Virgin Islands (U.S.)",
                @"Wallis and Futuna Islands",
                @"Western Sahara",
                @"Yemen",
                @"Yugoslavia",
                @"Zambia",
                @"Zimbabwe",
                @"None"});
		this.cmb_nonrescountryspouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cmb_nonrescountryspouse.Size = new System.Drawing.Size(112, 20);
		this.cmb_nonrescountryspouse.TabIndex = 158;
		this.cmb_nonrescountryspouse.SelectedIndexChanged += new System.EventHandler(this.cmb_nonrescountryspouse_SelectedIndexChanged);
		// 
		// cmb_nonrescountry
		// 
		this.cmb_nonrescountry.Location = new System.Drawing.Point(331, 65);
		this.cmb_nonrescountry.Name = "cmb_nonrescountry";
		this.cmb_nonrescountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cmb_nonrescountry.Properties.Items.AddRange(new object[] {
				@"",
				@"Afghanistan",
				@"Aland Islands",
				@"Albania",
				@"Alderney",
				@"Algeria",
				@"American Samoa",
				@"Andorra",
				@"Angola",
				@"Anguilla",
				@"Antarctica",
				@"Antigua and Barbuda",
				@"Argentina",
				@"Armenia",
				@"Aruba",
				@"Australia",
				@"Austria",
				@"Azerbiajan",
				@"Bahamas",
				@"Bahrain",
				@"Bangladesh",
				@"Barbados",
				@"Belarus",
				@"Belgium",
				@"Belize",
				@"Benin",
				@"Bermuda",
				@"Bhutan",
				@"Bolivia",
				@"Bosnia and Herzegowina",
				@"Botswana",
				@"Bouvet Island",
				@"Brazil",
				@"British Indian Ocean Territory",
				@"Brunei Darussalam",
				@"Buesingen",
				@"Bulgaria",
				@"Burkina Faso",
				@"Burundi",
				@"Cambodia",
				@"Cameroon",
				@"Campione D'Italia",
				@"Canada",
				@"Cape Verde",
				@"Cayman Islands",
				@"Central African Republic",
				@"Ceuta And Melilla",
				@"Chad",
				@"Chile",
				@"China",
				@"Christmas Island",
				@"Cocos (Keeling) Islands",
				@"Colombia",
				@"Comoros",
				@"Congo, Democratic Republic of (was Zaire)",
				@"Congo, Peoples Republic of",
				@"Cook Islands",
				@"Costa Rica",
				@"Cote D'Ivoire",
				@"Croatia (local name: Hrvatska)",
				@"Cuba",
				@"Cyprus",
				@"Czech Republic",
				@"Denmark",
				@"Djibouti",
				@"Dominica",
				@"Dominican Republic",
				@"East Timor",
				@"Ecuador",
				@"Egypt",
				@"El Salvador",
				@"Equatorial Guinea",
				@"Eritrea",
				@"Estonia",
				@"Ethiopia",
				@"Falkland Islands (Malvinas)",
				@"Faroe Islands",
				@"Fiji",
				@"Finland",
				@"France",
				@"France Metropolitan",
				@"French Guiana",
				@"French Polynesia",
				@"French Southern Territories",
				@"Gabon",
				@"Gambia",
				@"Georgia",
				@"Germany",
				@"Ghana",
				@"Gibraltar",
				@"Greece",
				@"Greenland",
				@"Grenada",
				@"Guadeloupe",
				@"Guam",
				@"Guatemala",
				@"Guernsey",
				@"Guinea",
				@"Guinea-Bissau",
				@"Guyana",
				@"Haiti",
				@"Heard and Mc Donald Islands",
				@"Heliogoland",
				@"Honduras",
				@"Hong Kong",
				@"Hungary",
				@"Iceland",
				@"India",
				@"Indonesia",
				@"Iran (Islamic Republic of)",
				@"Iraq",
				@"Ireland",
				@"Israel",
				@"Italy",
				@"Jamaica",
				@"Japan",
				@"Jersey",
				@"Jordan",
				@"Kazakhstan",
				@"Kenya",
				@"Kiribati",
				@"Korea, Democratic Peoples Republic of",
				@"Korea, Republic of",
				@"Kuwait",
				@"Kyrgyzstan",
				@"Lake Lugano",
				@"Lao Peoples Democratic Republic",
				@"Latvia",
				@"Lebanon",
				@"Lesotho",
				@"Liberia",
				@"Libyan Arab Jamahiriya",
				@"Liechtenstein",
				@"Lithuania",
				@"Livigno",
				@"Luxembourg",
				@"Macau",
				@"Macedonia, The Former Yugoslav Republic of",
				@"Madagascar",
				@"Malawi",
				@"Malaysia",
				@"Maldives",
				@"Mali",
				@"Malta",
				@"Marshall Islands",
				@"Martinique",
				@"Mauritania",
				@"Mauritius",
				@"Mayotte",
				@"Mexico",
				@"Micronesia, Federated States of",
				@"Moldova, Republic of",
				@"Monaco",
				@"Mongolia",
				@"Montserrat",
				@"Morocco",
				@"Mozambique",
				@"Mt Athos",
				@"Myanmar",
				@"Namibia",
				@"Nauru",
				@"Nepal",
				@"Netherlands",
				@"Netherlands Antilles",
				@"New Caledonia",
				@"New Zealand",
				@"Nicaragua",
				@"Niger",
				@"Nigeria",
				@"Niue",
				@"Norfolk Island",
				@"Northern Ireland",
				@"Northern Mariana Islands",
				@"Norway",
				@"Oman",
				@"Pakistan",
				@"Palau",
				@"Palestinian Territory, Occupied",
				@"Panama",
				@"Papua New Guinea",
				@"Paraguay",
				@"Peru",
				@"Philippines",
				@"Pitcairn",
				@"Poland",
				@"Portugal",
				@"Puerto Rico",
				@"Qatar",
				@"Reunion",
				@"Romania",
				@"Russian Federation",
				@"Rwanda",
				@"Saint Kitts and Nevis",
				@"Saint Lucia",
				@"Saint Vincent and the Grenadines",
				@"Samoa",
				@"San Marino",
				@"Sao Tome and Principe",
				@"Sark",
				@"Saudia Arabia",
				@"Senegal",
				@"Seychelles",
				@"Sierra Leone",
				@"Singapore",
				@"Slovakia (Slovak Republic)",
				@"Slovenia",
				@"Solomon Islands",
				@"Somalia",
				@"South Africa",
				@"South Georgia and the South Sandwich Islands",
				@"Spain",
				@"Sri Lanka",
				@"St. Helena",
				@"St. Pierre and Miquelon",
				@"Sudan",
				@"Suriname",
				@"Svalbard and Jan Mayen Islands",
				@"Swaziland",
				@"Sweden",
				@"Switzerland",
				@"Syrian Arab Republic",
				@"Taiwan",
				@"Tajikistan",
				@"Tanzania, United Republic of",
				@"Thailand",
				@"The Canary Islands",
				@"Togo",
				@"Tokelau",
				@"Tonga",
				@"Trinidad and Tobago",
				@"Tunisia",
				@"Turkey",
				@"Turkmenistan",
				@"Turks and Caicos Islands",
				@"Tuvalu",
				@"Uganda",
				@"Ukraine",
				@"United Arab Emirates",
				@"United Kingdom",
				@"United States",
				@"United States Minor Outlying Islands",
				@"Uruguay",
				@"Uzbekistan",
				@"Vanuatu",
				@"Vatican City State (Holy See)",
				@"Venezuela",
				@"Vietnam",
				@"Virgin Islands (British)",
				@"Virgin Islands (U.S.)",
				@"Wallis and Futuna Islands",
				@"Western Sahara",
				@"Yemen",
				@"Yugoslavia",
				@"Zambia",
				@"Zimbabwe",
				@"None"});
		this.cmb_nonrescountry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cmb_nonrescountry.Size = new System.Drawing.Size(112, 20);
		this.cmb_nonrescountry.TabIndex = 158;
		this.cmb_nonrescountry.SelectedIndexChanged += new System.EventHandler(this.cmb_nonrescountry_SelectedIndexChanged);
	
		// 
		// chk_claimmarriedtaxcredit
		// 
		this.chk_claimmarriedtaxcredit.Location = new System.Drawing.Point(474, 446);
		this.chk_claimmarriedtaxcredit.Name = "chk_claimmarriedtaxcredit";
		this.chk_claimmarriedtaxcredit.Properties.Caption = "";
		this.chk_claimmarriedtaxcredit.Size = new System.Drawing.Size(21, 19);
		this.chk_claimmarriedtaxcredit.TabIndex = 156;
		this.chk_claimmarriedtaxcredit.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
		// 
		// txt_nonrestaxregspouse_cy
		// 
		this.txt_nonrestaxregspouse_cy.Location = new System.Drawing.Point(462, 91);
		this.txt_nonrestaxregspouse_cy.Name = "txt_nonrestaxregspouse_cy";
		this.txt_nonrestaxregspouse_cy.Properties.Mask.PlaceHolder = ' ';
		this.txt_nonrestaxregspouse_cy.Properties.Mask.ShowPlaceHolders = false;
		this.txt_nonrestaxregspouse_cy.Properties.MaxLength = 20;
		this.txt_nonrestaxregspouse_cy.Size = new System.Drawing.Size(112, 20);
		this.txt_nonrestaxregspouse_cy.TabIndex = 5;
		this.txt_nonrestaxregspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_incomeireland_cy_Spin);
		this.txt_nonrestaxregspouse_cy.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
		this.txt_nonrestaxregspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_incomeireland_cy_KeyPress);
		this.txt_nonrestaxregspouse_cy.Leave += new System.EventHandler(this.txt_incomeireland_cy_Leave);
		// 
		// txt_nonrestaxreg_cy
		// 
		this.txt_nonrestaxreg_cy.Location = new System.Drawing.Point(331, 91);
		this.txt_nonrestaxreg_cy.Name = "txt_nonrestaxreg_cy";
		this.txt_nonrestaxreg_cy.Properties.Mask.PlaceHolder = ' ';
		this.txt_nonrestaxreg_cy.Properties.Mask.ShowPlaceHolders = false;
		this.txt_nonrestaxreg_cy.Properties.MaxLength = 20;
		this.txt_nonrestaxreg_cy.Size = new System.Drawing.Size(112, 20);
		this.txt_nonrestaxreg_cy.TabIndex = 5;
		this.txt_nonrestaxreg_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_incomeireland_cy_Spin);
		this.txt_nonrestaxreg_cy.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
		this.txt_nonrestaxreg_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_incomeireland_cy_KeyPress);
		this.txt_nonrestaxreg_cy.Leave += new System.EventHandler(this.txt_incomeireland_cy_Leave);
		// 
		// label41
		// 
		this.label41.Location = new System.Drawing.Point(22, 440);
		this.label41.Name = "label41";
		this.label41.Size = new System.Drawing.Size(417, 76);
		this.label41.TabIndex = 157;
		this.label41.Text = resources.GetString("label41.Text");
		// 
		// panel2
		// 
		this.panel2.Controls.Add((System.Windows.Forms.Control)this.txt_incomeworld_cy);
		this.panel2.Controls.Add((System.Windows.Forms.Control)this.label16);
		this.panel2.Controls.Add((System.Windows.Forms.Control)this.label15);
		this.panel2.Controls.Add((System.Windows.Forms.Control)this.txt_incomeireland_cy);
		this.panel2.Controls.Add((System.Windows.Forms.Control)this.label62);
		this.panel2.Location = new System.Drawing.Point(450, 297);
		this.panel2.Name = "panel2";
		this.panel2.Size = new System.Drawing.Size(139, 86);
		this.panel2.TabIndex = 155;
		// 
		// txt_incomeworld_cy
		// 
		this.txt_incomeworld_cy.Location = new System.Drawing.Point(24, 57);
		this.txt_incomeworld_cy.Name = "txt_incomeworld_cy";
		this.txt_incomeworld_cy.Properties.Appearance.Options.UseTextOptions = true;
		this.txt_incomeworld_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.txt_incomeworld_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
		this.txt_incomeworld_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.txt_incomeworld_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
		this.txt_incomeworld_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.txt_incomeworld_cy.Properties.Mask.EditMask = "#,###,##,#0";
		this.txt_incomeworld_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.txt_incomeworld_cy.Properties.Mask.PlaceHolder = ' ';
		this.txt_incomeworld_cy.Properties.Mask.ShowPlaceHolders = false;
		this.txt_incomeworld_cy.Size = new System.Drawing.Size(112, 20);
		this.txt_incomeworld_cy.TabIndex = 6;
		this.txt_incomeworld_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_incomeireland_cy_Spin);
		this.txt_incomeworld_cy.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
		this.txt_incomeworld_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_incomeireland_cy_KeyPress);
		this.txt_incomeworld_cy.Leave += new System.EventHandler(this.txt_incomeworld_cy_Leave);
		// 
		// label16
		// 
		this.label16.AutoSize = true;
		this.label16.ForeColor = System.Drawing.Color.DarkGreen;
		this.label16.Location = new System.Drawing.Point(9, 59);
		this.label16.Name = "label16";
		this.label16.Size = new System.Drawing.Size(16, 13);
		this.label16.TabIndex = 151;
		this.label16.Text = "€ ";
		// 
		// label15
		// 
		this.label15.AutoSize = true;
		this.label15.ForeColor = System.Drawing.Color.DarkGreen;
		this.label15.Location = new System.Drawing.Point(8, 34);
		this.label15.Name = "label15";
		this.label15.Size = new System.Drawing.Size(16, 13);
		this.label15.TabIndex = 148;
		this.label15.Text = "€ ";
		// 
		// txt_incomeireland_cy
		// 
		this.txt_incomeireland_cy.Location = new System.Drawing.Point(24, 31);
		this.txt_incomeireland_cy.Name = "txt_incomeireland_cy";
		this.txt_incomeireland_cy.Properties.Appearance.Options.UseTextOptions = true;
		this.txt_incomeireland_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.txt_incomeireland_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
		this.txt_incomeireland_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.txt_incomeireland_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
		this.txt_incomeireland_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.txt_incomeireland_cy.Properties.Mask.EditMask = "#,###,###,##0";
		this.txt_incomeireland_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.txt_incomeireland_cy.Properties.Mask.PlaceHolder = ' ';
		this.txt_incomeireland_cy.Properties.Mask.ShowPlaceHolders = false;
		this.txt_incomeireland_cy.Size = new System.Drawing.Size(112, 20);
		this.txt_incomeireland_cy.TabIndex = 5;
		this.txt_incomeireland_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_incomeireland_cy_Spin);
		this.txt_incomeireland_cy.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
		this.txt_incomeireland_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_incomeireland_cy_KeyPress);
		this.txt_incomeireland_cy.Leave += new System.EventHandler(this.txt_incomeireland_cy_Leave);
		// 
		// label62
		// 
		this.label62.AutoSize = true;
		this.label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label62.Location = new System.Drawing.Point(21, 1);
		this.label62.Name = "label62";
		this.label62.Size = new System.Drawing.Size(79, 13);
		this.label62.TabIndex = 136;
		this.label62.Text = "Current Year";
		// 
		// panel1
		// 
		this.panel1.Controls.Add((System.Windows.Forms.Control)this.txt_incomeworld_ly);
		this.panel1.Controls.Add((System.Windows.Forms.Control)this.label60);
		this.panel1.Controls.Add((System.Windows.Forms.Control)this.txt_incomeireland_ly);
		this.panel1.Controls.Add((System.Windows.Forms.Control)this.label3);
		this.panel1.Controls.Add((System.Windows.Forms.Control)this.label61);
		this.panel1.Location = new System.Drawing.Point(308, 297);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(137, 85);
		this.panel1.TabIndex = 154;
		// 
		// txt_incomeworld_ly
		// 
		this.txt_incomeworld_ly.Location = new System.Drawing.Point(20, 55);
		this.txt_incomeworld_ly.Name = "txt_incomeworld_ly";
		this.txt_incomeworld_ly.Properties.Appearance.Options.UseTextOptions = true;
		this.txt_incomeworld_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.txt_incomeworld_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
		this.txt_incomeworld_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
		this.txt_incomeworld_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
		this.txt_incomeworld_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.txt_incomeworld_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
		this.txt_incomeworld_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.txt_incomeworld_ly.Properties.Mask.EditMask = "#,###,##,#0";
		this.txt_incomeworld_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.txt_incomeworld_ly.Properties.Mask.ShowPlaceHolders = false;
		this.txt_incomeworld_ly.Properties.ReadOnly = true;
		this.txt_incomeworld_ly.Size = new System.Drawing.Size(112, 20);
		this.txt_incomeworld_ly.TabIndex = 152;
		this.txt_incomeworld_ly.TabStop = false;
		// 
		// label60
		// 
		this.label60.AutoSize = true;
		this.label60.ForeColor = System.Drawing.Color.DarkGreen;
		this.label60.Location = new System.Drawing.Point(5, 58);
		this.label60.Name = "label60";
		this.label60.Size = new System.Drawing.Size(16, 13);
		this.label60.TabIndex = 151;
		this.label60.Text = "€ ";
		// 
		// txt_incomeireland_ly
		// 
		this.txt_incomeireland_ly.Location = new System.Drawing.Point(20, 31);
		this.txt_incomeireland_ly.Name = "txt_incomeireland_ly";
		this.txt_incomeireland_ly.Properties.Appearance.Options.UseTextOptions = true;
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
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.ForeColor = System.Drawing.Color.DarkGreen;
		this.label3.Location = new System.Drawing.Point(5, 33);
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
		this.panelControl4.Controls.Add((System.Windows.Forms.Control)this.label32);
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
		this.label13.Location = new System.Drawing.Point(22, 385);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(595, 54);
		this.label13.TabIndex = 150;
		this.label13.Text = resources.GetString("label13.Text");
		// 
		// label37
		// 
		this.label37.AutoSize = true;
		this.label37.Location = new System.Drawing.Point(20, 355);
		this.label37.Name = "label37";
		this.label37.Size = new System.Drawing.Size(269, 13);
		this.label37.TabIndex = 150;
		this.label37.Text = "World Income(includes income chargeable in the state)";
		// 
		// label50
		// 
		this.label50.AutoSize = true;
		this.label50.Location = new System.Drawing.Point(21, 330);
		this.label50.Name = "label50";
		this.label50.Size = new System.Drawing.Size(157, 13);
		this.label50.TabIndex = 147;
		this.label50.Text = "Income chargeable in the State";
		// 
		// label52
		// 
		this.label52.Location = new System.Drawing.Point(24, 245);
		this.label52.Name = "label52";
		this.label52.Size = new System.Drawing.Size(518, 52);
		this.label52.TabIndex = 145;
		this.label52.Text = "A non-resident is not due any tax credits or reliefs except as provided for in S." +
    " 1032(2). If you wish to claim a portion of the allowances/reliefs under S.1032(" +
    "2) state the amount of your:";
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
		// 
		// pnl_RemittancesSpouse
		// 
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label127);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label126);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.dt_fmcdatetospouse);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.dt_fmcdatefromspouse);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label125);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.dt_fmcdatetoself);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.dt_fmcdatefromself);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label124);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_forcemajeureconcessionspouse);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_forcemajeureconcessionself);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label123);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label117);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label116);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.cmb_CountrySpouse);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.cmb_CountrySelf);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label115);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.grd_Country);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.btn_CountryDelete);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.btn_CountryEdit);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.btn_CountryAdd);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label114);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_nondomiciledspouse);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_nondomiciledself);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label111);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_domiciledspouse);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_domiciledself);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label112);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label113);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label110);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_nonordinaryresidentspouse);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_nonordinaryresidentself);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label107);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_ordinaryresidentspouse);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_ordinaryresidentself);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label108);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label109);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label106);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label95);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label70);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_residentspouse);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_nonresidentspouse);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_nonresident);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_residentself);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label69);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label68);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label14);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label65);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label66);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.panelControl1);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label88);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_domicilespouse);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_domicileself);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label89);
		this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label90);
		this.pnl_RemittancesSpouse.Location = new System.Drawing.Point(6, 2401);
		this.pnl_RemittancesSpouse.Name = "pnl_RemittancesSpouse";
		this.pnl_RemittancesSpouse.Size = new System.Drawing.Size(645, 1259);
		this.pnl_RemittancesSpouse.TabIndex = 2;
		this.pnl_RemittancesSpouse.Visible = false;
		// 
		// label127
		// 
		this.label127.Location = new System.Drawing.Point(15, 1081);
		this.label127.Name = "label127";
		this.label127.Size = new System.Drawing.Size(628, 109);
		this.label127.TabIndex = 235;
		this.label127.Text = resources.GetString("label127.Text");
		// 
		// label126
		// 
		this.label126.AutoSize = true;
		this.label126.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label126.Location = new System.Drawing.Point(13, 1233);
		this.label126.Name = "label126";
		this.label126.Size = new System.Drawing.Size(123, 13);
		this.label126.TabIndex = 234;
		this.label126.Text = "End date (DD/MM/YYYY)";
		// 
		// dt_fmcdatetospouse
		// 
		this.dt_fmcdatetospouse.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
		this.dt_fmcdatetospouse.Location = new System.Drawing.Point(470, 1231);
		this.dt_fmcdatetospouse.Name = "dt_fmcdatetospouse";
		this.dt_fmcdatetospouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
		this.dt_fmcdatetospouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.dt_fmcdatetospouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
		this.dt_fmcdatetospouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
		this.dt_fmcdatetospouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.dt_fmcdatetospouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
		this.dt_fmcdatetospouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.dt_fmcdatetospouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
		this.dt_fmcdatetospouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
		this.dt_fmcdatetospouse.Properties.Mask.PlaceHolder = ' ';
		this.dt_fmcdatetospouse.Properties.Mask.ShowPlaceHolders = false;
		this.dt_fmcdatetospouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
		this.dt_fmcdatetospouse.Size = new System.Drawing.Size(131, 20);
		this.dt_fmcdatetospouse.TabIndex = 233;
		this.dt_fmcdatetospouse.EditValueChanged += new System.EventHandler(this.dt_fmcdatetospouse_EditValueChanged);
		// 
		// dt_fmcdatefromspouse
		// 
		this.dt_fmcdatefromspouse.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
		this.dt_fmcdatefromspouse.Location = new System.Drawing.Point(470, 1193);
		this.dt_fmcdatefromspouse.Name = "dt_fmcdatefromspouse";
		this.dt_fmcdatefromspouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
		this.dt_fmcdatefromspouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.dt_fmcdatefromspouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
		this.dt_fmcdatefromspouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
		this.dt_fmcdatefromspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.dt_fmcdatefromspouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
		this.dt_fmcdatefromspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.dt_fmcdatefromspouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
		this.dt_fmcdatefromspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
		this.dt_fmcdatefromspouse.Properties.Mask.PlaceHolder = ' ';
		this.dt_fmcdatefromspouse.Properties.Mask.ShowPlaceHolders = false;
		this.dt_fmcdatefromspouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
		this.dt_fmcdatefromspouse.Size = new System.Drawing.Size(131, 20);
		this.dt_fmcdatefromspouse.TabIndex = 232;
		this.dt_fmcdatefromspouse.EditValueChanged += new System.EventHandler(this.dt_fmcdatefromspouse_EditValueChanged);
		// 
		// label125
		// 
		this.label125.AutoSize = true;
		this.label125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label125.Location = new System.Drawing.Point(13, 1200);
		this.label125.Name = "label125";
		this.label125.Size = new System.Drawing.Size(129, 13);
		this.label125.TabIndex = 231;
		this.label125.Text = "Start date (DD/MM/YYYY)";
		// 
		// dt_fmcdatetoself
		// 
		this.dt_fmcdatetoself.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
		this.dt_fmcdatetoself.Location = new System.Drawing.Point(304, 1228);
		this.dt_fmcdatetoself.Name = "dt_fmcdatetoself";
		this.dt_fmcdatetoself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
		this.dt_fmcdatetoself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.dt_fmcdatetoself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
		this.dt_fmcdatetoself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
		this.dt_fmcdatetoself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.dt_fmcdatetoself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
		this.dt_fmcdatetoself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.dt_fmcdatetoself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
		this.dt_fmcdatetoself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
		this.dt_fmcdatetoself.Properties.Mask.PlaceHolder = ' ';
		this.dt_fmcdatetoself.Properties.Mask.ShowPlaceHolders = false;
		this.dt_fmcdatetoself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
		this.dt_fmcdatetoself.Size = new System.Drawing.Size(134, 20);
		this.dt_fmcdatetoself.TabIndex = 230;
		this.dt_fmcdatetoself.EditValueChanged += new System.EventHandler(this.dt_fmcdatetoself_EditValueChanged);
		// 
		// dt_fmcdatefromself
		// 
		this.dt_fmcdatefromself.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
		this.dt_fmcdatefromself.Location = new System.Drawing.Point(307, 1193);
		this.dt_fmcdatefromself.Name = "dt_fmcdatefromself";
		this.dt_fmcdatefromself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
		this.dt_fmcdatefromself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.dt_fmcdatefromself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
		this.dt_fmcdatefromself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
		this.dt_fmcdatefromself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.dt_fmcdatefromself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
		this.dt_fmcdatefromself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.dt_fmcdatefromself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
		this.dt_fmcdatefromself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
		this.dt_fmcdatefromself.Properties.Mask.PlaceHolder = ' ';
		this.dt_fmcdatefromself.Properties.Mask.ShowPlaceHolders = false;
		this.dt_fmcdatefromself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
		this.dt_fmcdatefromself.Size = new System.Drawing.Size(131, 20);
		this.dt_fmcdatefromself.TabIndex = 229;
		this.dt_fmcdatefromself.EditValueChanged += new System.EventHandler(this.dt_fmcdatefromself_EditValueChanged);
		// 
		// label124
		// 
		this.label124.AutoSize = true;
		this.label124.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label124.Location = new System.Drawing.Point(16, 1006);
		this.label124.Name = "label124";
		this.label124.Size = new System.Drawing.Size(146, 13);
		this.label124.TabIndex = 228;
		this.label124.Text = "COVID-19 circumstances";
		// 
		// chk_forcemajeureconcessionspouse
		// 
		this.chk_forcemajeureconcessionspouse.Location = new System.Drawing.Point(460, 1030);
		this.chk_forcemajeureconcessionspouse.Name = "chk_forcemajeureconcessionspouse";
		this.chk_forcemajeureconcessionspouse.Properties.Caption = "";
		this.chk_forcemajeureconcessionspouse.Size = new System.Drawing.Size(21, 19);
		this.chk_forcemajeureconcessionspouse.TabIndex = 164;
		this.chk_forcemajeureconcessionspouse.CheckedChanged += new System.EventHandler(this.chk_aremaintspouse_CheckedChanged);
		// 
		// chk_forcemajeureconcessionself
		// 
		this.chk_forcemajeureconcessionself.Location = new System.Drawing.Point(314, 1029);
		this.chk_forcemajeureconcessionself.Name = "chk_forcemajeureconcessionself";
		this.chk_forcemajeureconcessionself.Properties.Caption = "";
		this.chk_forcemajeureconcessionself.Size = new System.Drawing.Size(21, 19);
		this.chk_forcemajeureconcessionself.TabIndex = 163;
		this.chk_forcemajeureconcessionself.CheckedChanged += new System.EventHandler(this.chk_aremaintspouse_CheckedChanged);
		// 
		// label123
		// 
		this.label123.Location = new System.Drawing.Point(16, 1031);
		this.label123.Name = "label123";
		this.label123.Size = new System.Drawing.Size(290, 49);
		this.label123.TabIndex = 163;
		this.label123.Text = "Are you and/or your spouse or civil partner availing of the force majeure COVID-" +
    "19 circumstances for residency purposes?";
		// 
		// label117
		// 
		this.label117.AutoSize = true;
		this.label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label117.Location = new System.Drawing.Point(462, 926);
		this.label117.Name = "label117";
		this.label117.Size = new System.Drawing.Size(123, 13);
		this.label117.TabIndex = 163;
		this.label117.Text = "Spouse/Civil Partner";
		// 
		// label116
		// 
		this.label116.AutoSize = true;
		this.label116.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label116.Location = new System.Drawing.Point(309, 927);
		this.label116.Name = "label116";
		this.label116.Size = new System.Drawing.Size(28, 13);
		this.label116.TabIndex = 163;
		this.label116.Text = "Self";
		// 
		// cmb_CountrySpouse
		// 
		this.cmb_CountrySpouse.Location = new System.Drawing.Point(465, 945);
		this.cmb_CountrySpouse.Name = "cmb_CountrySpouse";
		this.cmb_CountrySpouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cmb_CountrySpouse.Properties.Items.AddRange(new object[] {
                @"",
                @"Afghanistan",
                @"Aland Islands",
                @"Albania",
                @"Alderney",
                @"Algeria",
                @"American Samoa",
                @"Andorra",
                @"Angola",
                @"Anguilla",
                @"Antarctica",
                @"Antigua and Barbuda",
                @"Argentina",
                @"Armenia",
                @"Aruba",
                @"Australia",
                @"Austria",
                @"Azerbiajan",
                @"Bahamas",
                @"Bahrain",
                @"Bangladesh",
                @"Barbados",
                @"Belarus",
                @"Belgium",
                @"Belize",
                @"Benin",
                @"Bermuda",
                @"Bhutan",
                @"Bolivia",
                @"Bosnia and Herzegowina",
                @"Botswana",
                @"Bouvet Island",
                @"Brazil",
                @"British Indian Ocean Territory",
                @"Brunei Darussalam",
                @"Buesingen",
                @"Bulgaria",
                @"Burkina Faso",
                @"Burundi",
                @"Cambodia",
                @"Cameroon",
                @"Campione D'Italia",
                @"Canada",
                @"Cape Verde",
                @"Cayman Islands",
                @"Central African Republic",
                @"Ceuta And Melilla",
                @"Chad",
                @"Chile",
                @"China",
                @"Christmas Island",
                @"Cocos (Keeling) Islands",
                @"Colombia",
                @"Comoros",
                @"Congo, Democratic Republic of (was Zaire)",
                @"Congo, Peoples Republic of",
                @"Cook Islands",
                @"Costa Rica",
                @"Cote D'Ivoire",
                @"Croatia (local name: Hrvatska)",
                @"Cuba",
                @"Cyprus",
                @"Czech Republic",
                @"Denmark",
                @"Djibouti",
                @"Dominica",
                @"Dominican Republic",
                @"East Timor",
                @"Ecuador",
                @"Egypt",
                @"El Salvador",
                @"Equatorial Guinea",
                @"Eritrea",
                @"Estonia",
                @"Ethiopia",
                @"Falkland Islands (Malvinas)",
                @"Faroe Islands",
                @"Fiji",
                @"Finland",
                @"France",
                @"France Metropolitan",
                @"French Guiana",
                @"French Polynesia",
                @"French Southern Territories",
                @"Gabon",
                @"Gambia",
                @"Georgia",
                @"Germany",
                @"Ghana",
                @"Gibraltar",
                @"Greece",
                @"Greenland",
                @"Grenada",
                @"Guadeloupe",
                @"Guam",
                @"Guatemala",
                @"Guernsey",
                @"Guinea",
                @"Guinea-Bissau",
                @"Guyana",
                @"Haiti",
                @"Heard and Mc Donald Islands",
                @"Heliogoland",
                @"Honduras",
                @"Hong Kong",
                @"Hungary",
                @"Iceland",
                @"India",
                @"Indonesia",
                @"Iran (Islamic Republic of)",
                @"Iraq",
                @"Ireland",
                @"Israel",
                @"Italy",
                @"Jamaica",
                @"Japan",
                @"Jersey",
                @"Jordan",
                @"Kazakhstan",
                @"Kenya",
                @"Kiribati",
                @"Korea, Democratic Peoples Republic of",
                @"Korea, Republic of",
                @"Kuwait",
                @"Kyrgyzstan",
                @"Lake Lugano",
                @"Lao Peoples Democratic Republic",
                @"Latvia",
                @"Lebanon",
                @"Lesotho",
                @"Liberia",
                @"Libyan Arab Jamahiriya",
                @"Liechtenstein",
                @"Lithuania",
                @"Livigno",
                @"Luxembourg",
                @"Macau",
                @"Macedonia, The Former Yugoslav Republic of",
                @"Madagascar",
                @"Malawi",
                @"Malaysia",
                @"Maldives",
                @"Mali",
                @"Malta",
                @"Marshall Islands",
                @"Martinique",
                @"Mauritania",
                @"Mauritius",
                @"Mayotte",
                @"Mexico",
                @"Micronesia, Federated States of",
                @"Moldova, Republic of",
                @"Monaco",
                @"Mongolia",
                @"Montserrat",
                @"Morocco",
                @"Mozambique",
                @"Mt Athos",
                @"Myanmar",
                @"Namibia",
                @"Nauru",
                @"Nepal",
                @"Netherlands",
                @"Netherlands Antilles",
                @"New Caledonia",
                @"New Zealand",
                @"Nicaragua",
                @"Niger",
                @"Nigeria",
                @"Niue",
                @"Norfolk Island",
                @"Northern Ireland",
                @"Northern Mariana Islands",
                @"Norway",
                @"Oman",
                @"Pakistan",
                @"Palau",
                @"Palestinian Territory, Occupied",
                @"Panama",
                @"Papua New Guinea",
                @"Paraguay",
                @"Peru",
                @"Philippines",
                @"Pitcairn",
                @"Poland",
                @"Portugal",
                @"Puerto Rico",
                @"Qatar",
                @"Reunion",
                @"Romania",
                @"Russian Federation",
                @"Rwanda",
                @"Saint Kitts and Nevis",
                @"Saint Lucia",
                @"Saint Vincent and the Grenadines",
                @"Samoa",
                @"San Marino",
                @"Sao Tome and Principe",
                @"Sark",
                @"Saudia Arabia",
                @"Senegal",
                @"Seychelles",
                @"Sierra Leone",
                @"Singapore",
                @"Slovakia (Slovak Republic)",
                @"Slovenia",
                @"Solomon Islands",
                @"Somalia",
                @"South Africa",
                @"South Georgia and the South Sandwich Islands",
                @"Spain",
                @"Sri Lanka",
                @"St. Helena",
                @"St. Pierre and Miquelon",
                @"Sudan",
                @"Suriname",
                @"Svalbard and Jan Mayen Islands",
                @"Swaziland",
                @"Sweden",
                @"Switzerland",
                @"Syrian Arab Republic",
                @"Taiwan",
                @"Tajikistan",
                @"Tanzania, United Republic of",
                @"Thailand",
                @"The Canary Islands",
                @"Togo",
                @"Tokelau",
                @"Tonga",
                @"Trinidad and Tobago",
                @"Tunisia",
                @"Turkey",
                @"Turkmenistan",
                @"Turks and Caicos Islands",
                @"Tuvalu",
                @"Uganda",
                @"Ukraine",
                @"United Arab Emirates",
                @"United Kingdom",
                @"United States",
                @"United States Minor Outlying Islands",
                @"Uruguay",
                @"Uzbekistan",
                @"Vanuatu",
                @"Vatican City State (Holy See)",
                @"Venezuela",
                @"Vietnam",
                @"Virgin Islands (British)",
                @"Virgin Islands (U.S.)",
                @"Wallis and Futuna Islands",
                @"Western Sahara",
                @"Yemen",
                @"Yugoslavia",
                @"Zambia",
                @"Zimbabwe",
                @"None"});
		this.cmb_CountrySpouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cmb_CountrySpouse.Size = new System.Drawing.Size(151, 20);
		this.cmb_CountrySpouse.TabIndex = 227;
		// 
		// cmb_CountrySelf
		// 
		this.cmb_CountrySelf.Location = new System.Drawing.Point(307, 945);
		this.cmb_CountrySelf.Name = "cmb_CountrySelf";
		this.cmb_CountrySelf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
}
}
}
