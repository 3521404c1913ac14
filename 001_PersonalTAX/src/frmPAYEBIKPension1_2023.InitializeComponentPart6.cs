/*
 * Sets layout, numeric masks and formats, label text and event handlers for this form's
 * employment-section controls, and fills the country drop-down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2023
    {
        private void InitializeComponentPart6()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmPAYEBIKPension1_2023));
            txt_publicofficeself_ly.Name = "txt_publicofficeself_ly";
            txt_publicofficeself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_publicofficeself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_publicofficeself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_publicofficeself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_publicofficeself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_publicofficeself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_publicofficeself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_publicofficeself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_publicofficeself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_publicofficeself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_publicofficeself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_publicofficeself_ly.Properties.ReadOnly = true;
            txt_publicofficeself_ly.Size = new Size(149, 22);
            txt_publicofficeself_ly.TabIndex = 2;
            txt_publicofficeself_ly.TabStop = false;
            txt_foreignpayeself_ly.Location = new Point(4, 131);
            txt_foreignpayeself_ly.Margin = new Padding(4);
            txt_foreignpayeself_ly.Name = "txt_foreignpayeself_ly";
            txt_foreignpayeself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_foreignpayeself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_foreignpayeself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_foreignpayeself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_foreignpayeself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_foreignpayeself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_foreignpayeself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_foreignpayeself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_foreignpayeself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_foreignpayeself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_foreignpayeself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_foreignpayeself_ly.Properties.ReadOnly = true;
            txt_foreignpayeself_ly.Size = new Size(149, 22);
            txt_foreignpayeself_ly.TabIndex = 1;
            txt_foreignpayeself_ly.TabStop = false;
            txt_dirsalaryself_ly.Location = new Point(4, 77);
            txt_dirsalaryself_ly.Margin = new Padding(4);
            txt_dirsalaryself_ly.Name = "txt_dirsalaryself_ly";
            txt_dirsalaryself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_dirsalaryself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_dirsalaryself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_dirsalaryself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_dirsalaryself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_dirsalaryself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_dirsalaryself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_dirsalaryself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_dirsalaryself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_dirsalaryself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_dirsalaryself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_dirsalaryself_ly.Properties.ReadOnly = true;
            txt_dirsalaryself_ly.Size = new Size(149, 22);
            txt_dirsalaryself_ly.TabIndex = 1;
            txt_dirsalaryself_ly.TabStop = false;
            txt_salarypayeself_ly.Location = new Point(4, 27);
            txt_salarypayeself_ly.Margin = new Padding(4);
            txt_salarypayeself_ly.Name = "txt_salarypayeself_ly";
            txt_salarypayeself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_salarypayeself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_salarypayeself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_salarypayeself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_salarypayeself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_salarypayeself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_salarypayeself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_salarypayeself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_salarypayeself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_salarypayeself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_salarypayeself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_salarypayeself_ly.Properties.ReadOnly = true;
            txt_salarypayeself_ly.Size = new Size(149, 22);
            txt_salarypayeself_ly.TabIndex = 1;
            txt_salarypayeself_ly.TabStop = false;
            label159.AutoSize = true;
            label159.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label159.Location = new Point(1, 1);
            label159.Margin = new Padding(4, 0, 4, 0);
            label159.Name = "label159";
            label159.Size = new Size(72, 17);
            label159.TabIndex = 0;
            label159.Text = "Last Year";
            panelControl11.Appearance.BackColor = Color.LightSkyBlue;
            panelControl11.Appearance.BackColor2 = Color.Navy;
            panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl11.Appearance.Options.UseBackColor = true;
            panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl11.Controls.Add(label154);
            panelControl11.Location = new Point(3, 3);
            panelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl11.Margin = new Padding(4);
            panelControl11.Name = "panelControl11";
            panelControl11.Size = new Size(1053, 31);
            panelControl11.TabIndex = 197;
            panelControl11.VisibleChanged += new EventHandler(panelControl18_VisibleChanged);
            label154.AutoSize = true;
            label154.BackColor = Color.Transparent;
            label154.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label154.ForeColor = Color.White;
            label154.Location = new Point(4, 4);
            label154.Margin = new Padding(4, 0, 4, 0);
            label154.Name = "label154";
            label154.Size = new Size(106, 19);
            label154.TabIndex = 0;
            label154.Text = "Employment";
            label44.AutoSize = true;
            label44.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label44.Location = new Point(756, 35);
            label44.Margin = new Padding(4, 0, 4, 0);
            label44.Name = "label44";
            label44.Size = new Size(150, 17);
            label44.TabIndex = 0;
            label44.Text = "Spouse/Civil Partner";
            label246.BackColor = Color.Transparent;
            label246.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label246.Location = new Point(13, 352);
            label246.Margin = new Padding(4, 0, 4, 0);
            label246.Name = "label246";
            label246.Size = new Size(288, 39);
            label246.TabIndex = 0;
            label246.Text = "Enter the year in which you were first entitled to this relief";
            label45.BackColor = Color.Transparent;
            label45.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label45.Location = new Point(13, 179);
            label45.Margin = new Padding(4, 0, 4, 0);
            label45.Name = "label45";
            label45.Size = new Size(288, 68);
            label45.TabIndex = 0;
            label45.Text = "Income attributable to the performance in the State of the duties of foreign offices and foreign employments subjected to PAYE deduction";
            label46.BackColor = Color.Transparent;
            label46.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label46.Location = new Point(13, 133);
            label46.Margin = new Padding(4, 0, 4, 0);
            label46.Name = "label46";
            label46.Size = new Size(287, 42);
            label46.TabIndex = 0;
            label46.Text = "Gross amount of income from Irish Proprietary Directorships subject to PAYE";
            label47.BackColor = Color.Transparent;
            label47.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label47.Location = new Point(13, 73);
            label47.Margin = new Padding(4, 0, 4, 0);
            label47.Name = "label47";
            label47.Size = new Size(293, 55);
            label47.TabIndex = 0;
            label47.Text = "Gross amount of income from Irish employments, offices and non-Proprietary Directorships subject to PAYE";
            label48.AutoSize = true;
            label48.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label48.Location = new Point(473, 35);
            label48.Margin = new Padding(4, 0, 4, 0);
            label48.Name = "label48";
            label48.Size = new Size(33, 17);
            label48.TabIndex = 0;
            label48.Text = "Self";
            pnl_Week53Employment.Controls.Add(label78);
            pnl_Week53Employment.Controls.Add(label77);
            pnl_Week53Employment.Controls.Add(txt_amtofnonrefundabletaxwithheld);
            pnl_Week53Employment.Controls.Add(label76);
            pnl_Week53Employment.Controls.Add(cmb_nonrefundableforeigntaxcountry);
            pnl_Week53Employment.Controls.Add(cmb_employername);
            pnl_Week53Employment.Controls.Add(pnl_DirectorRenumeration);
            pnl_Week53Employment.Controls.Add(txt_dtwss);
            pnl_Week53Employment.Controls.Add(label72);
            pnl_Week53Employment.Controls.Add(label75);
            pnl_Week53Employment.Controls.Add(txt_twss_cy);
            pnl_Week53Employment.Controls.Add(label51);
            pnl_Week53Employment.Controls.Add(label52);
            pnl_Week53Employment.Controls.Add(txt_employername1);
            pnl_Week53Employment.Controls.Add(label50);
            pnl_Week53Employment.Controls.Add(btnCancel1);
            pnl_Week53Employment.Controls.Add(btnCancel);
            pnl_Week53Employment.Controls.Add(btnAdd);
            pnl_Week53Employment.Controls.Add(txt_nonrefundableforeigntax);
            pnl_Week53Employment.Controls.Add(txt_foreigntaxintreatystate);
            pnl_Week53Employment.Controls.Add(label28);
            pnl_Week53Employment.Controls.Add(label30);
            pnl_Week53Employment.Controls.Add(label29);
            pnl_Week53Employment.Controls.Add(txt_rdunused);
            pnl_Week53Employment.Controls.Add(label31);
            pnl_Week53Employment.Controls.Add(label26);
            pnl_Week53Employment.Controls.Add(label27);
            pnl_Week53Employment.Controls.Add(label25);
            pnl_Week53Employment.Controls.Add(txt_rdcredit);
            pnl_Week53Employment.Controls.Add(label23);
            pnl_Week53Employment.Controls.Add(label24);
            pnl_Week53Employment.Controls.Add(pnl_SARP);
            pnl_Week53Employment.Controls.Add(chk_bankbonusreceived);
            pnl_Week53Employment.Controls.Add(label13);
            pnl_Week53Employment.Controls.Add(chk_uscdedisrefund);
            pnl_Week53Employment.Controls.Add(label12);
            pnl_Week53Employment.Controls.Add(txt_uscdeducted);
            pnl_Week53Employment.Controls.Add(label11);
            pnl_Week53Employment.Controls.Add(txt_empincomeforusc);
            pnl_Week53Employment.Controls.Add(label10);
            pnl_Week53Employment.Controls.Add(label9);
            pnl_Week53Employment.Controls.Add(chk_totalpayededisrefund);
            pnl_Week53Employment.Controls.Add(txt_totalpayededucted);
            pnl_Week53Employment.Controls.Add(label8);
            pnl_Week53Employment.Controls.Add(cmb_typeincome);
            pnl_Week53Employment.Controls.Add(label6);
            pnl_Week53Employment.Controls.Add(txt_amtit);
            pnl_Week53Employment.Controls.Add(label5);
            pnl_Week53Employment.Controls.Add(label4);
            pnl_Week53Employment.Controls.Add(op_indicatorselforspouse);
            pnl_Week53Employment.Controls.Add(txt_empp1number);
            pnl_Week53Employment.Controls.Add(label136);
            pnl_Week53Employment.Controls.Add(label3);
            pnl_Week53Employment.Controls.Add(label132);
            pnl_Week53Employment.Controls.Add(opt_indicatorweek53);
            pnl_Week53Employment.Controls.Add(cmb_paymentfrequency);
            pnl_Week53Employment.Controls.Add(label2);
            pnl_Week53Employment.Controls.Add(label138);
            pnl_Week53Employment.Controls.Add(label1);
            pnl_Week53Employment.Controls.Add(label141);
            pnl_Week53Employment.Controls.Add(grd_Week53Employment);
            pnl_Week53Employment.Controls.Add(btn_Week53Employment_Delete);
            pnl_Week53Employment.Controls.Add(btn_Week53Employment_Edit);
            pnl_Week53Employment.Controls.Add(btn_Week53EmploymentAdd);
            pnl_Week53Employment.Controls.Add(panelControl18);
            pnl_Week53Employment.Location = new Point(12, 13);
            pnl_Week53Employment.Margin = new Padding(4);
            pnl_Week53Employment.Name = "pnl_Week53Employment";
            pnl_Week53Employment.Size = new Size(1020, 2423);
            pnl_Week53Employment.TabIndex = 215;
            pnl_Week53Employment.Tag = "11";
            label78.BackColor = Color.Transparent;
            label78.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label78.Location = new Point(40, 2309);
            label78.Margin = new Padding(4, 0, 4, 0);
            label78.Name = "label78";
            label78.Size = new Size(507, 22);
            label78.TabIndex = 306;
            label78.Text = "Amount of federal tax only of non-refundable foreign tax was withheld";
            label77.BackColor = Color.Transparent;
            label77.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label77.Location = new Point(40, 2270);
            label77.Margin = new Padding(4, 0, 4, 0);
            label77.Name = "label77";
            label77.Size = new Size(507, 22);
            label77.TabIndex = 305;
            label77.Text = "Country where non-refundable foreign tax was withheld";
            txt_amtofnonrefundabletaxwithheld.Location = new Point(601, 2310);
            txt_amtofnonrefundabletaxwithheld.Margin = new Padding(4);
            txt_amtofnonrefundabletaxwithheld.Name = "txt_amtofnonrefundabletaxwithheld";
            txt_amtofnonrefundabletaxwithheld.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtofnonrefundabletaxwithheld.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_amtofnonrefundabletaxwithheld.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtofnonrefundabletaxwithheld.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtofnonrefundabletaxwithheld.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtofnonrefundabletaxwithheld.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtofnonrefundabletaxwithheld.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtofnonrefundabletaxwithheld.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtofnonrefundabletaxwithheld.Properties.Mask.PlaceHolder = ' ';
            txt_amtofnonrefundabletaxwithheld.Properties.Mask.ShowPlaceHolders = false;
            txt_amtofnonrefundabletaxwithheld.Properties.MaxLength = 8;
            txt_amtofnonrefundabletaxwithheld.Size = new Size(167, 22);
            txt_amtofnonrefundabletaxwithheld.TabIndex = 303;
            txt_amtofnonrefundabletaxwithheld.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            txt_amtofnonrefundabletaxwithheld.TextChanged += new EventHandler(txt_amtofnonrefundabletaxwithheld_TextChanged);
            txt_amtofnonrefundabletaxwithheld.KeyPress += new KeyPressEventHandler(txt_amtit_KeyPress);
            label76.AutoSize = true;
            label76.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label76.ForeColor = Color.Green;
            label76.Location = new Point(575, 2312);
            label76.Margin = new Padding(4, 0, 4, 0);
            label76.Name = "label76";
            label76.Size = new Size(17, 17);
            label76.TabIndex = 304;
            label76.Text = "€";
            cmb_nonrefundableforeigntaxcountry.Location = new Point(601, 2270);
            cmb_nonrefundableforeigntaxcountry.Margin = new Padding(4);
            cmb_nonrefundableforeigntaxcountry.Name = "cmb_nonrefundableforeigntaxcountry";
            cmb_nonrefundableforeigntaxcountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmb_nonrefundableforeigntaxcountry.Properties.Items.AddRange(new object[] {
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
            "None",
            "Serbia",
            "Isle of Man",
            "Kosovo"});
            cmb_nonrefundableforeigntaxcountry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmb_nonrefundableforeigntaxcountry.Size = new Size(167, 22);
            cmb_nonrefundableforeigntaxcountry.TabIndex = 302;
            cmb_nonrefundableforeigntaxcountry.SelectedIndexChanged += new EventHandler(cmb_nonrefundableforeigntaxcountry_SelectedIndexChanged);
            cmb_nonrefundableforeigntaxcountry.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(cmb_nonrefundableforeigntaxcountry_Spin);
            cmb_nonrefundableforeigntaxcountry.TextChanged += new EventHandler(cmb_nonrefundableforeigntaxcountry_TextChanged);
            cmb_employername.EditValue = "";
            cmb_employername.Location = new Point(600, 489);
            cmb_employername.Margin = new Padding(4);
            cmb_employername.Name = "cmb_employername";
            cmb_employername.Properties.Appearance.Options.UseTextOptions = true;
            cmb_employername.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            cmb_employername.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmb_employername.Properties.DropDownRows = 8;
            cmb_employername.Size = new Size(352, 22);
            cmb_employername.TabIndex = 1;
            cmb_employername.SelectedIndexChanged += new EventHandler(cmb_employername_SelectedIndexChanged);
            cmb_employername.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(cmb_typeincome_Spin);
            cmb_employername.TextChanged += new EventHandler(txt_empp1number_TextChanged);
            pnl_DirectorRenumeration.Controls.Add(label53);
            pnl_DirectorRenumeration.Controls.Add(label55);
            pnl_DirectorRenumeration.Controls.Add(label57);
            pnl_DirectorRenumeration.Controls.Add(label56);
            pnl_DirectorRenumeration.Controls.Add(txt_amtitincomeearnedprioryear);
            pnl_DirectorRenumeration.Controls.Add(txt_empincomeforuscearnedfutureyear);
            pnl_DirectorRenumeration.Controls.Add(label59);
            pnl_DirectorRenumeration.Controls.Add(label70);
            pnl_DirectorRenumeration.Controls.Add(label58);
            pnl_DirectorRenumeration.Controls.Add(txt_payedeductedearnedprioryear);
            pnl_DirectorRenumeration.Controls.Add(label71);
            pnl_DirectorRenumeration.Controls.Add(label61);
            pnl_DirectorRenumeration.Controls.Add(txt_uscdeductedearnedfutureyear);
            pnl_DirectorRenumeration.Controls.Add(label60);
            pnl_DirectorRenumeration.Controls.Add(label68);
            pnl_DirectorRenumeration.Controls.Add(txt_empincomeforuscearnedprioryear);
            pnl_DirectorRenumeration.Controls.Add(label69);
            pnl_DirectorRenumeration.Controls.Add(label63);
            pnl_DirectorRenumeration.Controls.Add(txt_payedeductedearnedfutureyear);
            pnl_DirectorRenumeration.Controls.Add(label62);
            pnl_DirectorRenumeration.Controls.Add(label66);
            pnl_DirectorRenumeration.Controls.Add(txt_uscdeductedearnedprioryear);
            pnl_DirectorRenumeration.Controls.Add(label67);
            pnl_DirectorRenumeration.Controls.Add(label64);
            pnl_DirectorRenumeration.Controls.Add(txt_amtitincomeearnedfutureyear);
            pnl_DirectorRenumeration.Controls.Add(label65);
            pnl_DirectorRenumeration.Location = new Point(19, 744);
            pnl_DirectorRenumeration.Name = "pnl_DirectorRenumeration";
            pnl_DirectorRenumeration.Size = new Size(981, 524);
            pnl_DirectorRenumeration.TabIndex = 301;
            label53.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label53.ForeColor = Color.Black;
            label53.Location = new Point(19, 4);
            label53.Margin = new Padding(4, 0, 4, 0);
            label53.Name = "label53";
            label53.Size = new Size(323, 24);
            label53.TabIndex = 254;
            label53.Text = "Director Remuneration";
            label55.BackColor = Color.Transparent;
            label55.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label55.Location = new Point(19, 30);
            label55.Margin = new Padding(4, 0, 4, 0);
            label55.Name = "label55";
            label55.Size = new Size(507, 41);
            label55.TabIndex = 271;
            label55.Text = "In arriving at the \"Gross amount of taxable income for this employment/pension\" and the \"Net tax deducted/refunded\" state:";
            label57.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label57.Location = new Point(19, 80);
            label57.Margin = new Padding(4, 0, 4, 0);
            label57.Name = "label57";
            label57.Size = new Size(473, 47);
            label57.TabIndex = 272;
            label57.Text = "The amount of taxable income paid in 2020 which was earned in the year 2019 and was brought back to that year";
            label56.AutoSize = true;
            label56.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label56.ForeColor = Color.Green;
            label56.Location = new Point(555, 88);
            label56.Margin = new Padding(4, 0, 4, 0);
            label56.Name = "label56";
            label56.Size = new Size(17, 17);
            label56.TabIndex = 273;
            label56.Text = "€";
            txt_amtitincomeearnedprioryear.Location = new Point(579, 82);
            txt_amtitincomeearnedprioryear.Margin = new Padding(4);
            txt_amtitincomeearnedprioryear.Name = "txt_amtitincomeearnedprioryear";
            txt_amtitincomeearnedprioryear.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtitincomeearnedprioryear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_amtitincomeearnedprioryear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtitincomeearnedprioryear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtitincomeearnedprioryear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtitincomeearnedprioryear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtitincomeearnedprioryear.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtitincomeearnedprioryear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtitincomeearnedprioryear.Properties.Mask.PlaceHolder = ' ';
            txt_amtitincomeearnedprioryear.Properties.Mask.ShowPlaceHolders = false;
            txt_amtitincomeearnedprioryear.Size = new Size(167, 22);
            txt_amtitincomeearnedprioryear.TabIndex = 7;
            txt_amtitincomeearnedprioryear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            txt_amtitincomeearnedprioryear.TextChanged += new EventHandler(txt_empp1number_TextChanged);
            txt_amtitincomeearnedprioryear.KeyPress += new KeyPressEventHandler(txt_amtit_KeyPress);
            txt_empincomeforuscearnedfutureyear.Location = new Point(579, 399);
            txt_empincomeforuscearnedfutureyear.Margin = new Padding(4);
            txt_empincomeforuscearnedfutureyear.Name = "txt_empincomeforuscearnedfutureyear";
            txt_empincomeforuscearnedfutureyear.Properties.Appearance.Options.UseTextOptions = true;
            txt_empincomeforuscearnedfutureyear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_empincomeforuscearnedfutureyear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_empincomeforuscearnedfutureyear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_empincomeforuscearnedfutureyear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_empincomeforuscearnedfutureyear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_empincomeforuscearnedfutureyear.Properties.Mask.EditMask = "#,###,###,##0";
            txt_empincomeforuscearnedfutureyear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_empincomeforuscearnedfutureyear.Properties.Mask.PlaceHolder = ' ';
            txt_empincomeforuscearnedfutureyear.Properties.Mask.ShowPlaceHolders = false;
            txt_empincomeforuscearnedfutureyear.Size = new Size(167, 22);
            txt_empincomeforuscearnedfutureyear.TabIndex = 13;
            txt_empincomeforuscearnedfutureyear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            txt_empincomeforuscearnedfutureyear.TextChanged += new EventHandler(txt_empp1number_TextChanged);
            txt_empincomeforuscearnedfutureyear.KeyPress += new KeyPressEventHandler(txt_amtit_KeyPress);
            label59.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label59.Location = new Point(20, 131);
            label59.Margin = new Padding(4, 0, 4, 0);
            label59.Name = "label59";
            label59.Size = new Size(473, 43);
            label59.TabIndex = 275;
            label59.Text = "The amount of tax paid in respect of that amount of income brought back to 2019";
            label70.AutoSize = true;
            label70.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label70.ForeColor = Color.Green;
            label70.Location = new Point(555, 483);
            label70.Margin = new Padding(4, 0, 4, 0);
            label70.Name = "label70";
            label70.Size = new Size(17, 17);
            label70.TabIndex = 294;
            label70.Text = "€";
            label58.AutoSize = true;
            label58.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label58.ForeColor = Color.Green;
            label58.Location = new Point(555, 139);
            label58.Margin = new Padding(4, 0, 4, 0);
            label58.Name = "label58";
            label58.Size = new Size(17, 17);
            label58.TabIndex = 276;
            label58.Text = "€";
            txt_payedeductedearnedprioryear.Location = new Point(580, 133);
            txt_payedeductedearnedprioryear.Margin = new Padding(4);
            txt_payedeductedearnedprioryear.Name = "txt_payedeductedearnedprioryear";
            txt_payedeductedearnedprioryear.Properties.Appearance.Options.UseTextOptions = true;
            txt_payedeductedearnedprioryear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_payedeductedearnedprioryear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_payedeductedearnedprioryear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_payedeductedearnedprioryear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_payedeductedearnedprioryear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_payedeductedearnedprioryear.Properties.Mask.EditMask = "#,###,###,##0";
            txt_payedeductedearnedprioryear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_payedeductedearnedprioryear.Properties.Mask.PlaceHolder = ' ';
            txt_payedeductedearnedprioryear.Properties.Mask.ShowPlaceHolders = false;
            txt_payedeductedearnedprioryear.Size = new Size(167, 22);
            txt_payedeductedearnedprioryear.TabIndex = 8;
            txt_payedeductedearnedprioryear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            txt_payedeductedearnedprioryear.TextChanged += new EventHandler(txt_empp1number_TextChanged);
            txt_payedeductedearnedprioryear.KeyPress += new KeyPressEventHandler(txt_amtit_KeyPress);
            label71.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label71.Location = new Point(20, 476);
            label71.Margin = new Padding(4, 0, 4, 0);
            label71.Name = "label71";
            label71.Size = new Size(473, 47);
            label71.TabIndex = 293;
            label71.Text = "The amount of USC paid in respect of that amount of income brought back to 2020";
            label61.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label61.Location = new Point(19, 178);
            label61.Margin = new Padding(4, 0, 4, 0);
            label61.Name = "label61";
            label61.Size = new Size(473, 58);
            label61.TabIndex = 278;
            label61.Text = "The amount of gross income for USC purposes paid in 2020 which was earned in the year 2019 and was brought back to that year ";
            txt_uscdeductedearnedfutureyear.Location = new Point(579, 481);
            txt_uscdeductedearnedfutureyear.Margin = new Padding(4);
            txt_uscdeductedearnedfutureyear.Name = "txt_uscdeductedearnedfutureyear";
            txt_uscdeductedearnedfutureyear.Properties.Appearance.Options.UseTextOptions = true;
            txt_uscdeductedearnedfutureyear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_uscdeductedearnedfutureyear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_uscdeductedearnedfutureyear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_uscdeductedearnedfutureyear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_uscdeductedearnedfutureyear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_uscdeductedearnedfutureyear.Properties.Mask.EditMask = "#,###,###,##0";
            txt_uscdeductedearnedfutureyear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_uscdeductedearnedfutureyear.Properties.Mask.PlaceHolder = ' ';
            txt_uscdeductedearnedfutureyear.Properties.Mask.ShowPlaceHolders = false;
            txt_uscdeductedearnedfutureyear.Size = new Size(167, 22);
            txt_uscdeductedearnedfutureyear.TabIndex = 14;
            txt_uscdeductedearnedfutureyear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            txt_uscdeductedearnedfutureyear.TextChanged += new EventHandler(txt_empp1number_TextChanged);
            txt_uscdeductedearnedfutureyear.KeyPress += new KeyPressEventHandler(txt_amtit_KeyPress);
            label60.AutoSize = true;
            label60.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label60.ForeColor = Color.Green;
            label60.Location = new Point(555, 184);
            label60.Margin = new Padding(4, 0, 4, 0);
            label60.Name = "label60";
            label60.Size = new Size(17, 17);
            label60.TabIndex = 279;
            label60.Text = "€";
            label68.AutoSize = true;
            label68.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label68.ForeColor = Color.Green;
            label68.Location = new Point(555, 401);
            label68.Margin = new Padding(4, 0, 4, 0);
            label68.Name = "label68";
            label68.Size = new Size(17, 17);
            label68.TabIndex = 291;
            label68.Text = "€";
            txt_empincomeforuscearnedprioryear.Location = new Point(579, 180);
            txt_empincomeforuscearnedprioryear.Margin = new Padding(4);
            txt_empincomeforuscearnedprioryear.Name = "txt_empincomeforuscearnedprioryear";
            txt_empincomeforuscearnedprioryear.Properties.Appearance.Options.UseTextOptions = true;
            txt_empincomeforuscearnedprioryear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_empincomeforuscearnedprioryear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_empincomeforuscearnedprioryear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_empincomeforuscearnedprioryear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_empincomeforuscearnedprioryear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_empincomeforuscearnedprioryear.Properties.Mask.EditMask = "#,###,###,##0";
            txt_empincomeforuscearnedprioryear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_empincomeforuscearnedprioryear.Properties.Mask.PlaceHolder = ' ';
            txt_empincomeforuscearnedprioryear.Properties.Mask.ShowPlaceHolders = false;
            txt_empincomeforuscearnedprioryear.Size = new Size(167, 22);
            txt_empincomeforuscearnedprioryear.TabIndex = 9;
            txt_empincomeforuscearnedprioryear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            txt_empincomeforuscearnedprioryear.TextChanged += new EventHandler(txt_empp1number_TextChanged);
            txt_empincomeforuscearnedprioryear.KeyPress += new KeyPressEventHandler(txt_amtit_KeyPress);
            label69.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label69.Location = new Point(20, 395);
            label69.Margin = new Padding(4, 0, 4, 0);
            label69.Name = "label69";
            label69.Size = new Size(473, 78);
            label69.TabIndex = 290;
            label69.Text = componentResourceManager.GetString("label69.Text");
            label63.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label63.Location = new Point(20, 231);
            label63.Margin = new Padding(4, 0, 4, 0);
            label63.Name = "label63";
            label63.Size = new Size(473, 47);
            label63.TabIndex = 281;
            label63.Text = "The amount of USC paid in respect of that amount of income brought back to 2019";
            txt_payedeductedearnedfutureyear.Location = new Point(579, 349);
            txt_payedeductedearnedfutureyear.Margin = new Padding(4);
            txt_payedeductedearnedfutureyear.Name = "txt_payedeductedearnedfutureyear";
            txt_payedeductedearnedfutureyear.Properties.Appearance.Options.UseTextOptions = true;
            txt_payedeductedearnedfutureyear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_payedeductedearnedfutureyear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_payedeductedearnedfutureyear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_payedeductedearnedfutureyear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_payedeductedearnedfutureyear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_payedeductedearnedfutureyear.Properties.Mask.EditMask = "#,###,###,##0";
            txt_payedeductedearnedfutureyear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_payedeductedearnedfutureyear.Properties.Mask.PlaceHolder = ' ';
            txt_payedeductedearnedfutureyear.Properties.Mask.ShowPlaceHolders = false;
            txt_payedeductedearnedfutureyear.Size = new Size(167, 22);
            txt_payedeductedearnedfutureyear.TabIndex = 12;
            txt_payedeductedearnedfutureyear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            txt_payedeductedearnedfutureyear.TextChanged += new EventHandler(txt_empp1number_TextChanged);
            txt_payedeductedearnedfutureyear.KeyPress += new KeyPressEventHandler(txt_amtit_KeyPress);
            label62.AutoSize = true;
            label62.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label62.ForeColor = Color.Green;
            label62.Location = new Point(555, 233);
            label62.Margin = new Padding(4, 0, 4, 0);
            label62.Name = "label62";
            label62.Size = new Size(17, 17);
            label62.TabIndex = 282;
            label62.Text = "€";
            label66.AutoSize = true;
            label66.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label66.ForeColor = Color.Green;
            label66.Location = new Point(555, 354);
            label66.Margin = new Padding(4, 0, 4, 0);
            label66.Name = "label66";
            label66.Size = new Size(17, 17);
            label66.TabIndex = 288;
            label66.Text = "€";
            txt_uscdeductedearnedprioryear.Location = new Point(580, 234);
            txt_uscdeductedearnedprioryear.Margin = new Padding(4);
            txt_uscdeductedearnedprioryear.Name = "txt_uscdeductedearnedprioryear";
            txt_uscdeductedearnedprioryear.Properties.Appearance.Options.UseTextOptions = true;
            txt_uscdeductedearnedprioryear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_uscdeductedearnedprioryear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_uscdeductedearnedprioryear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_uscdeductedearnedprioryear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_uscdeductedearnedprioryear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_uscdeductedearnedprioryear.Properties.Mask.EditMask = "#,###,###,##0";
            txt_uscdeductedearnedprioryear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_uscdeductedearnedprioryear.Properties.Mask.PlaceHolder = ' ';
            txt_uscdeductedearnedprioryear.Properties.Mask.ShowPlaceHolders = false;
            txt_uscdeductedearnedprioryear.Size = new Size(167, 22);
            txt_uscdeductedearnedprioryear.TabIndex = 10;
            txt_uscdeductedearnedprioryear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
            txt_uscdeductedearnedprioryear.TextChanged += new EventHandler(txt_empp1number_TextChanged);
            txt_uscdeductedearnedprioryear.KeyPress += new KeyPressEventHandler(txt_amtit_KeyPress);
            label67.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label67.Location = new Point(19, 347);
            label67.Margin = new Padding(4, 0, 4, 0);
            label67.Name = "label67";
            label67.Size = new Size(473, 47);
            label67.TabIndex = 287;
            label67.Text = "The amount of tax paid in respect of that amount of income brought back to 2020";
            label64.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label64.Location = new Point(20, 279);
            label64.Margin = new Padding(4, 0, 4, 0);
            label64.Name = "label64";
            label64.Size = new Size(473, 58);
            label64.TabIndex = 284;
            label64.Text = "The amount of income paid in the year 2021 which was earned in the year 2020 and has been brought back to 2020 and included in the Gross amount of taxable income above";
            txt_amtitincomeearnedfutureyear.Location = new Point(579, 286);
            txt_amtitincomeearnedfutureyear.Margin = new Padding(4);
            txt_amtitincomeearnedfutureyear.Name = "txt_amtitincomeearnedfutureyear";
            txt_amtitincomeearnedfutureyear.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtitincomeearnedfutureyear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_amtitincomeearnedfutureyear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        }
    }
}
