namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        #region Get Film Cert
        /// <summary>
        /// This routine is used to get the film certificate.
        /// </summary>
        public void GetFilmCert()
        {
            PT_BusinessLayer.clsPTaxFilmCert objPTaxFilmCert = 
                new PT_BusinessLayer.clsPTaxFilmCert();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(1, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_FilmCertamountself1.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse1.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(2, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_FilmCertamountself2.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse2.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();
            
            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(3, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_FilmCertamountself3.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse3.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(4, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            
            txt_FilmCertamountself4.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse4.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();
    
            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(5, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_FilmCertamountself5.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse5.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(6, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            
            txt_FilmCertamountself6.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse6.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(7, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            
            txt_FilmCertamountself7.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse7.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(8, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            
            txt_FilmCertamountself8.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse8.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(9, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
           
            txt_FilmCertamountself9.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse9.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

            objPTaxFilmCert.InitDatabaseField();
            objPTaxFilmCert = objFilmCertDBL.FetchBESCert2008Record(10, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
          
            txt_FilmCertamountself10.Text = objPTaxFilmCert.amount.ToString("#####0").ToString();
            txt_FilmCertamountspouse10.Text = objPTaxFilmCert.spouse.ToString("#####0").ToString();

        }
          
        #endregion
        #region Get Tution Fees
        /// <summary>
        /// This routine is used to get the tuition fees.
        /// </summary>
        public void GetTutionFees()
        {
            PT_BusinessLayer.clsPTaxTutionFees objPTaxTutionFees =
                new PT_BusinessLayer.clsPTaxTutionFees();

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(1, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent1.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse1.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse1.Checked = true;
            }
            else
            {
                chk_parttimecourse1.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse1.Checked = true;
            }
            else
            {
                chk_trainingcourse1.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(2, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent2.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse2.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse2.Checked = true;
            }
            else
            {
                chk_parttimecourse2.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse2.Checked = true;
            }
            else
            {
                chk_trainingcourse2.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(3, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent3.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse3.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse3.Checked = true;
            }
            else
            {
                chk_parttimecourse3.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse3.Checked = true;
            }
            else
            {
                chk_trainingcourse3.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(4, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent4.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse4.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse4.Checked = true;
            }
            else
            {
                chk_parttimecourse4.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse4.Checked = true;
            }
            else
            {
                chk_trainingcourse4.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(5, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent5.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse5.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse5.Checked = true;
            }
            else
            {
                chk_parttimecourse5.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse5.Checked = true;
            }
            else
            {
                chk_trainingcourse5.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(6, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent6.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse6.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse6.Checked = true;
            }
            else
            {
                chk_parttimecourse6.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse6.Checked = true;
            }
            else
            {
                chk_trainingcourse6.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(7, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent7.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse7.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse7.Checked = true;
            }
            else
            {
                chk_parttimecourse7.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse7.Checked = true;
            }
            else
            {
                chk_trainingcourse7.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(8, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent8.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse8.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse8.Checked = true;
            }
            else
            {
                chk_parttimecourse8.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse8.Checked = true;
            }
            else
            {
                chk_trainingcourse8.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(9, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent9.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse9.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse9.Checked = true;
            }
            else
            {
                chk_parttimecourse9.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse9.Checked = true;
            }
            else
            {
                chk_trainingcourse9.Checked = false;
            }

            objPTaxTutionFees.InitDatabaseField();
            objPTaxTutionFees = objTutionFeesDBL.FetchTutionFeesRecord(10, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_nameofstudent10.Text = objPTaxTutionFees.nameofstudent;
            txt_amountpercourse10.Text = objPTaxTutionFees.amountpercourse.ToString("#####0").ToString();

            if (objPTaxTutionFees.parttimecourse.Trim() == "Yes")
            {
                chk_parttimecourse10.Checked = true;
            }
            else
            {
                chk_parttimecourse10.Checked = false;
            }

            if (objPTaxTutionFees.trainingcourse.Trim() == "Yes")
            {
                chk_trainingcourse10.Checked = true;
            }
            else
            {
                chk_trainingcourse10.Checked = false;
            }

        }
        #endregion
        #region Get Child DOB
        /// <summary>
        /// This routine is used to get the Incapacited Child Details.
        /// </summary>
        public void GetChildDOB()
        {
            PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild objPersonalTaxCreditsChild =
                new PT_BusinessLayer.clsPTaxPersonalTaxCreditsChild();

            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(1, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            dt_childdate1.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn1.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(2, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            dt_childdate2.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn2.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(3, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            dt_childdate3.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn3.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(4, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            dt_childdate4.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn4.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(5, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            dt_childdate5.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn5.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(6, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            dt_childdate6.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn6.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(7, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            dt_childdate7.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn7.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(8, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            dt_childdate8.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn8.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(9, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            dt_childdate9.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn9.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            objPersonalTaxCreditsChild.initialValue();
            objPersonalTaxCreditsChild = objPersonalTaxCreditsChildDBL.FetchPersonalTaxCreditsChild(10, BriteRel.ClientID,
                BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            dt_childdate10.DateTime = objPersonalTaxCreditsChild.incapacitatedchilddob;
            txt_incapacitatedchildppsn10.Text = objPersonalTaxCreditsChild.incapacitatedchildppsn;

            CreateControl(true, 7);
        }
        #endregion

        #region Get Prev Year Data
        /// <summary>
        /// This routine is used to Get Previous Tax year data.
        /// </summary>
        public void GetPrevYearData()
        {

            objPersonalTaxCredits.InitDatabaseField();
            objPersonalTaxCredits = objPersonalTaxCreditsDBL.FetchPrevYearRecord(BriteRel.ClientID,
                BriteRel.LastYrPTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);

            txt_amtfilmspouse_ly.Text = objPersonalTaxCredits.amtfilmspouse.ToString("#,###,###,####").ToString();
            txt_amthealthself_ly.Text = objPersonalTaxCredits.amthealthself.ToString("#,###,###,####").ToString();
            txt_amthealthspouse_ly.Text = objPersonalTaxCredits.amthealthspouse.ToString("#,###,###,####").ToString();
            txt_amtjobclaimself_ly.Text = objPersonalTaxCredits.amtjobclaimself.ToString("#,###,###,####").ToString();
            txt_amtjobclaimspouse_ly.Text = objPersonalTaxCredits.amtjobclaimspouse.ToString("#,###,###,####").ToString();
            txt_amtmedexpenses_ly.Text = objPersonalTaxCredits.amtmedexpenses.ToString("#,###,###,####").ToString();
            txt_amtrepaymentclaimedself_ly.Text = objPersonalTaxCredits.amtrepaymentclaimedself.ToString("#,###,###,####").ToString();
            txt_amtrepaymentclaimedspouse_ly.Text = objPersonalTaxCredits.amtrepaymentclaimedspouse.ToString("#,###,###,####").ToString();
            txt_amtspouseincome_ly.Text = objPersonalTaxCredits.amtspouseincome.ToString("#,###,###,####").ToString();
            txt_approvedsportbodies_ly.Text = objPersonalTaxCredits.approvedsportbodies.ToString("#,###,###,####").ToString();
            txt_approvedsportbodiesspouse_ly.Text = objPersonalTaxCredits.approvedsportbodiesspouse.ToString("#,###,###,####").ToString();
            txt_compensation_ly.Text = objPersonalTaxCredits.compensation.ToString("#,###,###,####").ToString();
            txt_insdeductionO_ly.Text = objPersonalTaxCredits.diagnosticexpenses.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = objPersonalTaxCredits.drugsexpenses.ToString("#,###,###,####").ToString();
            txt_incapchildallowamt_ly.Text = objPersonalTaxCredits.incapchildallowamt.ToString("#,###,###,####").ToString();
            txt_incappersonallow_ly.Text = objPersonalTaxCredits.incappersonallow.ToString("#,###,###,####").ToString();
            txt_incappersonallowspouse_ly.Text = objPersonalTaxCredits.incappersonallowspouse.ToString("#,###,###,####").ToString();
            txt_insdeduction_ly.Text = objPersonalTaxCredits.insdeduction.ToString("#,###,###,####").ToString();
            txt_norelative_ly.Text = objPersonalTaxCredits.norelative.ToString("##").ToString();
            txt_norelativespouse_ly.Text = objPersonalTaxCredits.norelativespouse.ToString("##").ToString();
            txt_numincapchild_ly.Text = objPersonalTaxCredits.numincapchild.ToString("##").ToString();
            txt_nursinghomeexpenses_ly.Text = objPersonalTaxCredits.nursinghomeexpenses.ToString("#,###,###,####").ToString();
            txt_occupierreliefself_ly.Text = objPersonalTaxCredits.occupierreliefself.ToString("#,###,###,####").ToString();
            txt_occupierreliefspouse_ly.Text = objPersonalTaxCredits.occupierreliefspouse.ToString("#,###,###,####").ToString();
            txt_compensationO_ly.Text = objPersonalTaxCredits.orthopticexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductionsO_ly.Text = objPersonalTaxCredits.physioexpenses.ToString("#,###,###,####").ToString();
            txt_publicdeduction_ly.Text = objPersonalTaxCredits.publicdeduction.ToString("#,###,###,####").ToString();
            txt_relativeallow_ly.Text = objPersonalTaxCredits.relativeallow.ToString("#,###,###,####").ToString();
            txt_relativeallowspouse_ly.Text = objPersonalTaxCredits.relativeallowspouse.ToString("#,###,###,####").ToString();
            txt_rentpaid_ly.Text = objPersonalTaxCredits.rentpaid.ToString("#,###,###,####").ToString();
            txt_rentpaids55_ly.Text = objPersonalTaxCredits.rentpaids55.ToString("#,###,###,####").ToString();
            txt_rentpaids55spouse_ly.Text = objPersonalTaxCredits.rentpaids55spouse.ToString("#,###,###,####").ToString();
            txt_rentpaidspouse_ly.Text = objPersonalTaxCredits.rentpaidspouse.ToString("#,###,###,####").ToString();
            txt_seaclaimself_ly.Text = objPersonalTaxCredits.seaclaimself.ToString("#,###,###,####").ToString();
            txt_seaclaimspouse_ly.Text = objPersonalTaxCredits.seaclaimspouse.ToString("#,###,###,####").ToString();
            txt_seanodaysself_ly.Text = objPersonalTaxCredits.seanodaysself.ToString("###").ToString();
            txt_seanodaysspouse_ly.Text = objPersonalTaxCredits.seanodaysspouse.ToString("###").ToString();
            txt_seasalaryself_ly.Text = objPersonalTaxCredits.seasalaryself.ToString("#,###,###,####").ToString();
            txt_seasalaryspouse_ly.Text = objPersonalTaxCredits.seasalaryspouse.ToString("#,###,###,####").ToString();
            txt_totalexpenses_ly.Text = objPersonalTaxCredits.totalexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductions_ly.Text = objPersonalTaxCredits.totaldeductions.ToString("#,###,###,####").ToString();
            txt_amtnursingexpenses_ly.Text = objPersonalTaxCredits.amtnursingexpenses.ToString("#,###,###,####").ToString();
            txt_totaldeductionsO_ly.Text = objPersonalTaxCredits.totaldeductionsO.ToString("#,###,###,####").ToString();
            txt_compensationO_ly.Text = objPersonalTaxCredits.compensationO.ToString("#,###,###,####").ToString();
            txt_insdeductionO_ly.Text = objPersonalTaxCredits.insdeductionO.ToString("#,###,###,####").ToString();
            txt_publicdeductionO_ly.Text = objPersonalTaxCredits.publicdeductionO.ToString("#,###,###,####").ToString();
            medit_nursinghome1_ly.Text = objPersonalTaxCredits.nursinghome1.ToString();
           
            if (objPersonalTaxCredits.yomrelief == "Yes")
            {
                chk_yomrelief_ly.Checked = true;
            }
            else
            {
                chk_yomrelief_ly.Checked = false;
            }



            txt_nonroutinedentalexpenses_ly.Text = objPersonalTaxCredits.nonroutinedentalexpenses.ToString("#,###,###0").ToString();
            txt_realtimeclaimed_ly.Text = objPersonalTaxCredits.realtimeclaimed.ToString("#,###,###0").ToString();
            txt_seaGoingNavalSelf_ly.Text = objPersonalTaxCredits.seaGoingNavalSelf.ToString("#,###,###0").ToString();
            txt_seaGoingNavalSpouse_ly.Text = objPersonalTaxCredits.seaGoingNavalSpouse.ToString("#,###,###0").ToString();
        #endregion

        }
    }
}
