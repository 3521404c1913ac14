/*
 * Handles two jobs for the tax details form: switching its visual theme, and running the Calculate
 * action. Each ChangeTheme method sets the global look-and-feel style and skin, then colours the
 * body panel, the header label, the nav bar, the caption panel and two bars. ChangeThemeStatus
 * picks one of those methods from a skin name string. The Calculate handler has two paths. For a
 * submitted, assessed or checked-out return it may show a saved report and return. Otherwise it
 * saves the year's charges-and-deductions data and all forms, runs validations that can stop the
 * run, and calls the XML generator for the tax year.
 */
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Personal_TAX
{
	public partial class frmPTaxDetails : frm_Master
	{

        /// <summary>
        /// Applies the Office 2007 Black skin. The body panel and the top of each gradient share
        /// the same light grey (237, 238, 239), and each gradient fades down to a darker grey (195,
        /// 200, 206).
        /// </summary>
        public void ChangeThemeOffice2007Black()
        {
            // Style is set to Skin before SkinName is assigned, because DevExpress only paints by
            // SkinName in Skin style.
            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = "Office 2007 Black";
            pnl_TaxBody.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            lbl_Header.ForeColor = Color.FromArgb(0, 0, 0);
            this.navBarControl1.LookAndFeel.SkinName = "Office 2007 Black";
            // The nav bar's paint style name is the skin name with a "SkinNav:" prefix, so it
            // stays in step with the SkinName set on the line above.
            this.navBarControl1.PaintStyleName = "SkinNav:Office 2007 Black";
            // Caption height varies by theme: 29 for the Office 2007 and Xmas themes, 32 for
            // Stardust, and 28 for Style3D and UltraFlat.
            this.pnl_caption.Height = 29;
            this.pnl_caption.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.pnl_caption.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            // Vertical mode draws BackColor at the top and BackColor2 at the bottom of the caption
            // panel.
            this.pnl_caption.Appearance.GradientMode = LinearGradientMode.Vertical;
            // Without UseBackColor set to true, the skin's own background would be painted instead
            // of the colours set above.
            this.pnl_caption.Appearance.Options.UseBackColor = true;
            // bar1 and bar3 get the same gradient pair as the caption panel, so the three strips
            // match.
            this.bar1.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.bar1.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.bar1.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.bar1.Appearance.Options.UseBackColor = true;
            this.bar3.Appearance.BackColor = Color.FromArgb(237, 238, 239);
            this.bar3.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
            this.bar3.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.bar3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Same layout as the Black theme, with a light blue (224, 237, 255) over a deeper blue
        /// (178, 212, 255). The header text is dark blue (21, 66, 139), the same value used by
        /// Silver and Xmas 2008 Blue.
        /// </summary>
        public void ChangeThemeOffice2007Blue()
        {
            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = "Office 2007 Blue";
            pnl_TaxBody.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            lbl_Header.ForeColor = Color.FromArgb(21, 66, 139);
            this.navBarControl1.LookAndFeel.SkinName = "Office 2007 Blue";
            this.navBarControl1.PaintStyleName = "SkinNav:Office 2007 Blue";
            this.pnl_caption.Height = 29;
            this.pnl_caption.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.pnl_caption.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.pnl_caption.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.pnl_caption.Appearance.Options.UseBackColor = true;
            this.bar1.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.bar1.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.bar1.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.bar1.Appearance.Options.UseBackColor = true;
            this.bar3.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.bar3.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
            this.bar3.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.bar3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Silver theme: near-white (244, 247, 247) fading to a grey-blue (221, 226, 233), with the
        /// same dark blue header text as the Blue theme.
        /// </summary>
        public void ChangeThemeOffice2007Silver()
        {
            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = "Office 2007 Silver";
            pnl_TaxBody.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            lbl_Header.ForeColor = Color.FromArgb(21, 66, 139);
            this.navBarControl1.LookAndFeel.SkinName = "Office 2007 Silver";
            this.navBarControl1.PaintStyleName = "SkinNav:Office 2007 Silver";
            this.pnl_caption.Height = 29;
            this.pnl_caption.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.pnl_caption.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.pnl_caption.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.pnl_caption.Appearance.Options.UseBackColor = true;
            this.bar1.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.bar1.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.bar1.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.bar1.Appearance.Options.UseBackColor = true;
            this.bar3.Appearance.BackColor = Color.FromArgb(244, 247, 247);
            this.bar3.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
            this.bar3.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.bar3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Stardust reverses the usual direction: the top colour (154, 170, 212) is darker than the
        /// near-white bottom (251, 252, 253). Its caption is 32 pixels high, taller than the other
        /// themes.
        /// </summary>
        public void ChangeThemeStardust()
        {
            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = "Stardust";
            pnl_TaxBody.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            lbl_Header.ForeColor = Color.FromArgb(103, 112, 182);
            this.navBarControl1.LookAndFeel.SkinName = "Stardust";
            this.navBarControl1.PaintStyleName = "SkinNav:Stardust";
            this.pnl_caption.Height = 32;
            this.pnl_caption.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            this.pnl_caption.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            this.pnl_caption.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.pnl_caption.Appearance.Options.UseBackColor = true;
            this.bar1.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            this.bar1.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            this.bar1.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.bar1.Appearance.Options.UseBackColor = true;
            this.bar3.Appearance.BackColor = Color.FromArgb(154, 170, 212);
            this.bar3.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
            this.bar3.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.bar3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Uses the non-skin Style3D style. SkinName on objLookAndFeel1 is left untouched here, so
        /// it keeps whatever an earlier theme call stored. With a mid blue (90, 132, 204) fading to
        /// a dark blue (24, 58, 141), the header is set to white for contrast.
        /// </summary>
        public void ChangeThemeStyle3D()
        {
            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            pnl_TaxBody.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            lbl_Header.ForeColor = Color.FromArgb(255, 255, 255);
            this.navBarControl1.LookAndFeel.SkinName = "Style3D";
            this.navBarControl1.PaintStyleName = "SkinNav:Style3D";
            this.pnl_caption.Height = 28;
            this.pnl_caption.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.pnl_caption.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.pnl_caption.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.pnl_caption.Appearance.Options.UseBackColor = true;
            this.bar1.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.bar1.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.bar1.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.bar1.Appearance.Options.UseBackColor = true;
            this.bar3.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.bar3.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.bar3.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.bar3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Same colours, caption height and white header as Style3D; only the look-and-feel style
        /// and the nav bar names differ.
        /// </summary>
        public void ChangeThemeUltraFlat()
        {
            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            pnl_TaxBody.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            lbl_Header.ForeColor = Color.FromArgb(255, 255, 255);
            this.navBarControl1.LookAndFeel.SkinName = "UltraFlat";
            this.navBarControl1.PaintStyleName = "SkinNav:UltraFlat";
            this.pnl_caption.Height = 28;
            this.pnl_caption.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.pnl_caption.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.pnl_caption.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.pnl_caption.Appearance.Options.UseBackColor = true;
            this.bar1.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.bar1.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.bar1.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.bar1.Appearance.Options.UseBackColor = true;
            this.bar3.Appearance.BackColor = Color.FromArgb(90, 132, 204);
            this.bar3.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
            this.bar3.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.bar3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Matches Office 2007 Blue in every colour except the gradient bottom, which is (181, 213,
        /// 255) instead of (178, 212, 255).
        /// </summary>
        public void ChangeThemeXmas2008Blue()
        {
            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = "Xmas 2008 Blue";
            pnl_TaxBody.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            lbl_Header.ForeColor = Color.FromArgb(21, 66, 139);
            this.navBarControl1.LookAndFeel.SkinName = "Xmas 2008 Blue";
            this.navBarControl1.PaintStyleName = "SkinNav:Xmas 2008 Blue";
            this.pnl_caption.Height = 29;
            this.pnl_caption.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.pnl_caption.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.pnl_caption.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.pnl_caption.Appearance.Options.UseBackColor = true;
            this.bar1.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.bar1.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.bar1.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.bar1.Appearance.Options.UseBackColor = true;
            this.bar3.Appearance.BackColor = Color.FromArgb(224, 237, 255);
            this.bar3.Appearance.BackColor2 = Color.FromArgb(181, 213, 255);
            this.bar3.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.bar3.Appearance.Options.UseBackColor = true;
        }

        /// <summary>
        /// Maps a skin name to its theme method by exact, case-sensitive match. A name with no
        /// case, including null, matches nothing, so the current appearance stays as it is. The
        /// Office 2007, Stardust, Xmas, Style3D and UltraFlat methods are the ones defined in this
        /// file.
        /// </summary>
        private void ChangeThemeStatus(string strSkinName)
        {
            switch (strSkinName)
            {
                case "The Asphalt World":
                    {
                        ChangeThemeAsphaltWorld();
                        break;
                    }
                case "Black":
                    {
                        ChangeThemeBlack();
                        break;
                    }
                case "Blue":
                    {
                        ChangeThemeBlue();
                        break;
                    }
                case "Caramel":
                    {
                        ChangeThemeCaramel();
                        break;
                    }
                case "Coffee":
                    {
                        // The key "Coffee" calls ChangeThemeCoffie, spelled as that method is
                        // named.
                        ChangeThemeCoffie();
                        break;
                    }
                case "Flat":
                    {
                        ChangeThemeFlat();
                        break;
                    }
                case "Glass Oceans":
                    {
                        ChangeThemeGlassOceans();
                        break;
                    }
                case "iMaginary":
                    {
                        ChangeThemeiMaginary();
                        break;
                    }
                case "Lilian":
                    {
                        ChangeThemeLilian();
                        break;
                    }
                case "Liquid Sky":
                    {
                        ChangeThemeLiquidSky();
                        break;
                    }
                case "London Liquid Sky":
                    {
                        ChangeThemeLondonLiquidSky();
                        break;
                    }
                case "Money Twins":
                    {
                        ChangeThemeMoneyTwins();
                        break;
                    }
                // This key has no space ("Office2003"), unlike the 2007 keys, so "Office 2003"
                // would match no case.
                case "Office2003":
                    {
                        ChangeThemeOffice2003();
                        break;
                    }
                case "Office 2007 Black":
                    {
                        ChangeThemeOffice2007Black();
                        break;
                    }
                case "Office 2007 Blue":
                    {
                        ChangeThemeOffice2007Blue();
                        break;
                    }
                case "Office 2007 Silver":
                    {
                        ChangeThemeOffice2007Silver();
                        break;
                    }
                case "Stardust":
                    {
                        ChangeThemeStardust();
                        break;
                    }
                case "Xmas 2008 Blue":
                    {
                        ChangeThemeXmas2008Blue();
                        break;
                    }
                // Style3D and UltraFlat switch the look-and-feel to non-skin styles, unlike the
                // other keys.
                case "Style3D":
                    {
                        ChangeThemeStyle3D();
                        break;
                    }
                case "UltraFlat":
                    {
                        ChangeThemeUltraFlat();
                        break;
                    }
            }
        }

		/// <summary>
		/// Runs the Calculate action. A return that is submitted, assessed or checked out may just
		/// preview a stored calculation report. Otherwise, with a connection, it saves data,
		/// validates and generates the year's XML in "Calculate" mode.
		/// </summary>
		private void bbtn_Calc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{

            // Any one of the three conditions is enough to try the stored report; each test is an
            // exact string comparison.
            if (BriteRel.Status == "Submitted"
                || (BriteRel.Status == "Assessment Received")
                || BriteRel.CheckOutStatus == "Yes")
            {   
                // The stored-report path is tried only when GetReportContent returns true for this
                // file with the "Calculation" key.
                if (RelateFunctions.GetReportContent(strDevxXtraReportFile, "Calculation"))
                {
                    // If an exception is thrown here, the empty catch swallows it. In that case,
                    // or when the file is absent, control falls through to a full recalculation
                    // below.
                    try
                    {
                        FileInfo fi = new FileInfo(strDevxXtraReportFile);
                        if (fi.Exists)
                        {
                            // The report is previewed before the file is removed, because the
                            // preview reads the file.
                            this.PreviewSavedReport();
                            // Attributes are reset to Normal so that a read-only flag cannot make
                            // Delete fail. The file is deleted after preview, and the return skips
                            // recalculation.
                            fi.Attributes = FileAttributes.Normal;
                            fi.Delete();
                            return;
                        }
                    }
                    catch
                    {
                    }
                }
            }

            // Everything below runs only when IsConnectionAvailable returns true; otherwise the
            // user only sees the connection message.
            if (IsConnectionAvailable())
			{
                // boolGenerate is set before any of the saves below run.
                boolGenerate = true;

                // Each year group saves through its own charges-and-deductions form: 2014 to 2016
                // use the 2014 form, 2017 and 2018 the 2017 form, and 2019 and 2020 the 2019 form.
                if (BriteRel.TaxYear == 2014 || BriteRel.TaxYear == 2015 || BriteRel.TaxYear == 2016)
                {
                    // If an instance already exists, it is only marked as changed and not saved
                    // here.
                    if (frmCD2014 != null)
                    {
                        frmCD2014.boolChange = true;
                    }
                    else
                    {
                        // With no open instance, a temporary form is built against this form,
                        // marked changed, saved, disposed, and its field reset to null. This way
                        // the field never holds a disposed form.
                        frmCD2014 = new frmChargesandDeductions2014(this);
                        frmCD2014.boolChange = true;
                        frmCD2014.SaveData();
                        frmCD2014.Dispose();
                        frmCD2014 = null;
                    }
                }
                else if (BriteRel.TaxYear == 2017 || BriteRel.TaxYear == 2018)
                {
                    if (frmCD2017 != null)
                    {
                        frmCD2017.boolChange = true;
                    }
                    else
                    {
                        frmCD2017 = new frmChargesandDeductions2017(this);
                        frmCD2017.boolChange = true;
                        frmCD2017.SaveData();
                        frmCD2017.Dispose();
                        frmCD2017 = null;
                    }
                }
                else if (BriteRel.TaxYear == 2019 || BriteRel.TaxYear == 2020)
                {
                    if (frmCD2019 != null)
                    {
                        frmCD2019.boolChange = true;
                    }
                    else
                    {
                        frmCD2019 = new frmChargesandDeductions2019(this);
                        frmCD2019.boolChange = true;
                        frmCD2019.SaveData();
                        frmCD2019.Dispose();
                        frmCD2019 = null;
                    }
                }
                else if (BriteRel.TaxYear == 2022 || intTaxYear >= 2023)
                {
                    if (frmCD2022 != null)
                    {
                        frmCD2022.boolChange = true;
                    }
                    else
                    {
                        frmCD2022 = new frmChargesandDeductions2022(this);
                        frmCD2022.boolChange = true;
                        frmCD2022.SaveData();
                        frmCD2022.Dispose();
                        frmCD2022 = null;
                    }
                }

				// Runs after the charges-and-deductions save above, so that data is saved before
				// the rest of the forms.
				SaveAllForms();

				// BriteRel.Validate being true stops the calculation here, before the
				// year-specific checks and the XML step.
				if (BriteRel.Validate)
				{
					return; 
				}

                // Applies from 2017 on. Failing either the self check or the spouse check shows
                // the message and stops before XML generation.
                if (BriteRel.TaxYear > 2016)
                {
                    if (!RelateFunctions.ValidateRealExtateFundsWithNonResidentSelf() || !RelateFunctions.ValidateRealExtateFundsWithNonResidentSpouse())
                    {
                        RelateMessage.MsgInformation("Irish Real Estate Funds section can only be completed " + "\nif you are a non-resident in the Personal Details panel.");
                        return;
                    }
                }

                // Both CGT checks apply to 2013 and later years.
                if (BriteRel.TaxYear >= 2013)
                {
                    // A failed self-assessment check only warns; the run continues.
                    if (!RelateFunctions.ValidateCGTSelfAssessment())
                    {
                        RelateMessage.MsgInformation("Warning: You are about to submit your Form 11 without completing your self-assessment to CGT. If you proceed, in\n" +
                           "accordance with section 959U Taxes Consolidation Act 1997 Revenue will complete your self-assessment on your behalf,\n" +
                           "based on the information which you have provided in this tax return. Your attention is drawn to the penalties which can\n" +
                           "apply in the case of non-completion of the self-assessment as provided in section 959X Taxes Consolidation Act 1997.\n\n" +
                           "Complete the CGT self-assessment panel before creating F11.");
                    }

                    // Unlike the self-assessment check above, a failed capital gain check stops
                    // the calculation.
                    if (!RelateFunctions.ValidateCapitalGain())
                    {
                        RelateMessage.MsgInformation("You have completed the CGT Self Assessment panel, however, in order to submit this information,\nplease complete the appropriate sections on the Capital Gains panel\nor remove the entries from CGT Self Assessment panel.");
                        return;
                    }
                }
                    
                // Each year from 2007 to 2024 has its own generator, and every call passes
                // "Calculate". Years before 2007 match no branch, so no XML is generated for them.
                if (BriteRel.TaxYear == 2007)
                {
                    XMLGENERATE("Calculate");
                }
                else if (BriteRel.TaxYear == 2008)
                {
                    XMLGENERATE2008("Calculate");
                }
                else if (BriteRel.TaxYear == 2009)
                {
                    XMLGENERATE2009("Calculate");
                }
                else if (BriteRel.TaxYear == 2010)
                {
                    XMLGENERATE2010("Calculate");
                }
                else if (BriteRel.TaxYear == 2011)
                {
                    XMLGENERATE2011("Calculate");
                }
                else if (BriteRel.TaxYear == 2012)
                {
                    XMLGENERATE2012("Calculate");
                }
                else if (BriteRel.TaxYear == 2013)
                {
                    XMLGENERATE2013("Calculate");
                }
                else if (BriteRel.TaxYear == 2014)
                {
                    XMLGENERATE2014("Calculate");
                }
                else if (BriteRel.TaxYear == 2015)
                {
                    XMLGENERATE2015("Calculate");
                }
                else if (BriteRel.TaxYear == 2016)
                {
                    XMLGENERATE2016("Calculate");
                }
                else if (BriteRel.TaxYear == 2017)
                {
                    XMLGENERATE2017("Calculate");
                }
                else if (BriteRel.TaxYear == 2018)
                {
                    XMLGENERATE2018("Calculate");
                }
                else if (BriteRel.TaxYear == 2019)
                {
                    XMLGENERATE2019("Calculate");
                }
                else if (BriteRel.TaxYear == 2020)
                {
                    XMLGENERATE2020("Calculate");
                }
                else if (BriteRel.TaxYear == 2021)
                {
                    XMLGENERATE2021("Calculate");
                }
                else if (BriteRel.TaxYear == 2022)
                {
                    XMLGENERATE2022("Calculate");
                }
                else if (BriteRel.TaxYear == 2023)
                {
                    XMLGENERATE2023("Calculate");
                }
                else if (BriteRel.TaxYear == 2024)
                {
                    XMLGENERATE2024("Calculate");
                }
                else if (BriteRel.TaxYear >= 2025)
                {
                    XMLGENERATE2025("Calculate");
                }
            }
			else
			{ RelateMessage.MsgInformation("This Computer is not connected to internet, please contact your System Administrator"); }
		}
	}
}
