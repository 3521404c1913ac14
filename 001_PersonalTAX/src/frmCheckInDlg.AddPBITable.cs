using System;

namespace Personal_TAX
{
    public partial class frmCheckInDlg : frm_Master
    {
        /// <summary>
        /// Both arguments must be non-null, because fvalue is upper-cased on the next lines and
        /// fname is upper-cased in every branch. A null in either throws NullReferenceException.
        /// objPBI must be set whenever fname matches a listed name, since the matching branch
        /// writes to it; an unmatched name never touches objPBI. Name matching ignores case, so
        /// "indHotelOwnerSelf" and "INDHOTELOWNERSELF" reach the same field. The method returns
        /// nothing, so a caller cannot tell from the result whether a name was recognised.
        /// </summary>
        private void AddPBITable(string fname, string fvalue)
        {
            if (fvalue != "") { this.attributeCount += 1; }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }

            // This test sees the value after the TRUE rewrite, and "Yes" upper-cases to "YES",
            // which is not "FALSE", so no value is mapped twice. Only these two rewrites exist;
            // values such as "Y" or "1" pass through unchanged.
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            // Every branch from here to the end is a separate if rather than an else-if, and each
            // recomputes fname.ToUpper(), so all comparisons run on every call even after a match.
            // Because no literal appears twice, branch order does not change the outcome. A new
            // attribute needs one more branch with an unused literal written in upper case, or it
            // can never match.
            if (fname.ToUpper() == "RESURBANRENEWALOWNERSELF")
            {
                this.objPBI.resurbanrenewalownerself = Convert.ToDouble(fvalue.Trim());
            }

            // Each SELF name is paired with a SPOUSE name that writes a parallel field. The two
            // are independent: setting one never clears or copies into the other.
            if (fname.ToUpper() == "RESURBANRENEWALOWNERSPOUSE")
            {
                this.objPBI.resurbanrenewalownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESTOWNRENEWALOWNERSELF")
            {
                this.objPBI.restownrenewalownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESTOWNRENEWALOWNERSPOUSE")
            {
                this.objPBI.restownrenewalownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESRURALRENEWALOWNERSELF")
            {
                this.objPBI.resruralrenewalownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESRURALRENEWALOWNERSPOUSE")
            {
                this.objPBI.resruralrenewalownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESLIVINGOVERSHOPOWNERSELF")
            {
                this.objPBI.reslivingovershopownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESLIVINGOVERSHOPOWNERSPOUSE")
            {
                this.objPBI.reslivingovershopownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESPARKRIDEOWNERSELF")
            {
                this.objPBI.resparkrideownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESPARKRIDEOWNERSPOUSE")
            {
                this.objPBI.resparkrideownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            // The INVESTOR names start here and write fields separate from the OWNER fields above.
            // An owner value and an investor value for the same scheme can therefore both be held
            // at once.
            if (fname.ToUpper() == "RESURBANRENEWALINVESTORSELF")
            {
                this.objPBI.resurbanrenewalinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESURBANRENEWALINVESTORSPOUSE")
            {
                this.objPBI.resurbanrenewalinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESTOWNRENEWALINVESTORSELF")
            {
                this.objPBI.restownrenewalinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESTOWNRENEWALINVESTORSPOUSE")
            {
                this.objPBI.restownrenewalinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            // Among the residential names, seaside appears only in INVESTOR form. A name such as
            // RESSEASIDEOWNERSELF matches no branch, so its value is counted but stored nowhere.
            if (fname.ToUpper() == "RESSEASIDEINVESTORSELF")
            {
                this.objPBI.resseasideinvestorself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESSEASIDEINVESTORSPOUSE")
            {
                this.objPBI.resseasideinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESRURALRENEWALINVESTORSELF")
            {
                this.objPBI.resruralrenewalinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESRURALRENEWALINVESTORSPOUSE")
            {
                this.objPBI.resruralrenewalinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESLIVINGOVERSHOPINVESTORSELF")
            {
                this.objPBI.reslivingovershopinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESLIVINGOVERSHOPINVESTORSPOUSE")
            {
                this.objPBI.reslivingovershopinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESPARKRIDEINVESTORSELF")
            {
                this.objPBI.resparkrideinvestorself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESPARKRIDEINVESTORSPOUSE")
            {
            this.objPBI.resparkrideinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }
            // RESSTUDENTACC likewise exists only with INVESTOR, with no OWNER counterpart anywhere
            // in this method.
            if (fname.ToUpper() == "RESSTUDENTACCINVESTORSELF")
            {
                this.objPBI.resstudentaccinvestorself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESSTUDENTACCINVESTORSPOUSE")
            {
                this.objPBI.resstudentaccinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            // The residential other-property investor pair is numeric like the rest. Its INCENTIVE
            // pair just below is the only residential case kept as text.
            if (fname.ToUpper() == "RESIDENTIALOTHERPROPERTYINVESTORSELF")
            {
                this.objPBI.residentialotherpropertyinvestorself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RESIDENTIALOTHERPROPERTYINVESTORSPOUSE")
            {
                this.objPBI.residentialotherpropertyinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }
            // These branches store the trimmed text without conversion, so this is where the Yes
            // and No produced at the top end up. Any other text, including an empty string, is
            // stored as is and never throws. For example "TRUE" arrives as "Yes", while " FALSE "
            // escapes the rewrite because of its padding and is stored as "FALSE".
            if (fname.ToUpper() == "RESIDENTIALOTHERPROPERTYINCENTIVESELF")
            {
                this.objPBI.residentialotherpropertyincentiveself = fvalue.Trim();
            }
            if (fname.ToUpper() == "RESIDENTIALOTHERPROPERTYINCENTIVESPOUSE")
            {
                this.objPBI.residentialotherpropertyincentivespouse = fvalue.Trim();
            }

            // Industrial attributes
            if (fname.ToUpper() == "INDURBANRENEWALOWNERSELF")
            {
                
                // The industrial OWNER names follow the same numeric pattern. The IND prefix is
                // part of each literal, so the caller must send it.
                this.objPBI.indurbanrenewalownerself = Convert.ToDouble(fvalue.Trim());
            
            }

            if (fname.ToUpper() == "INDURBANRENEWALOWNERSPOUSE")
            {                
                this.objPBI.indurbanrenewalownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDTOWNRENEWALOWNERSELF")
            {
                
                   
                    this.objPBI.indtownrenewalownerself = Convert.ToDouble(fvalue.Trim());
               
            }
            if (fname.ToUpper() == "INDTOWNRENEWALOWNERSPOUSE")
            {
                
                this.objPBI.indtownrenewalownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            // Unlike the residential list, seaside has both OWNER and INVESTOR names on the
            // industrial side, each writing its own field.
            if (fname.ToUpper() == "INDSEASIDEOWNERSELF")
            {
                this.objPBI.indseasideownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDSEASIDEOWNERSPOUSE")
            {
                
              this.objPBI.indseasideownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDRURALRENEWALOWNERSELF")
            {               
                this.objPBI.indruralrenewalownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDRURALRENEWALOWNERSPOUSE")
            {
                
                this.objPBI.indruralrenewalownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDMULTISTOREYCAROWNERSELF")
            {
                this.objPBI.indmultistoreycarownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDMULTISTOREYCAROWNERSPOUSE")
            {
                
                this.objPBI.indmultistoreycarownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDLIVINGOVERSHOPOWNERSELF")
            {
                
                this.objPBI.indlivingovershopownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDLIVINGOVERSHOPOWNERSPOUSE")
            {
                
                this.objPBI.indlivingovershopownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDENTERPRISEAREAOWNERSELF")
            {
                
                this.objPBI.indenterpriseareaownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDENTERPRISEAREAOWNERSPOUSE")
            {
                
                this.objPBI.indenterpriseareaownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDPARKRIDEOWNERSELF")
            {
                
                this.objPBI.indparkrideownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDPARKRIDEOWNERSPOUSE")
            {
               
                this.objPBI.indparkrideownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDHOTELOWNERSELF")
            {
               
                this.objPBI.indhotelownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDHOTELOWNERSPOUSE")
            {
                
                this.objPBI.indhotelownerspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INDHOLIDAYCOTTAGEOWNERSELF")
            {
               
                this.objPBI.indholidaycottageownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDHOLIDAYCOTTAGEOWNERSPOUSE")
            {
                this.objPBI.indholidaycottageownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDHOLIDAYHOSTELOWNERSELF")
            {               
                this.objPBI.indholidayhostelownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDHOLIDAYHOSTELOWNERSPOUSE")
            {
               
                this.objPBI.indholidayhostelownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDGUESTHOMEOWNERSELF")
            {
               
                this.objPBI.indguesthomeownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDGUESTHOMEOWNERSPOUSE")
            {
                
                this.objPBI.indguesthomeownerspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INDNURSINGHOMEOWNERSELF")
            {
                
                this.objPBI.indnursinghomeownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDNURSINGHOMEOWNERSPOUSE")
            {               
                this.objPBI.indnursinghomeownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDHOUSINGELDERLYOWNERSELF")
            {
               
                this.objPBI.indhousingelderlyownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDHOUSINGELDERLYOWNERSPOUSE")
            {
               
                this.objPBI.indhousingelderlyownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDCONVALESCENTHOMEOWNERSELF")
            {
                
                this.objPBI.indconvalescenthomeownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDCONVALESCENTHOMEOWNERSPOUSE")
            {               
                this.objPBI.indconvalescenthomeownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDPRIVATEHOSPITALOWNERSELF")
            {               
                this.objPBI.indprivatehospitalownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDPRIVATEHOSPITALOWNERSPOUSE")
            {                
                this.objPBI.indprivatehospitalownerspouse = Convert.ToDouble(fvalue.Trim());
            }
            // PSYCHOSPOWNERSELF and its SPOUSE twin have no IND prefix, although they sit among
            // IND names. Because the test is whole-string equality, a caller sending
            // INDPSYCHOSPOWNERSELF matches nothing.
            if (fname.ToUpper() == "PSYCHOSPOWNERSELF")
            {                
                this.objPBI.psychospownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PSYCHOSPOWNERSPOUSE")
            {
                
                this.objPBI.psychospownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDSPORTSINJURYCLINICOWNERSELF")
            {               
                this.objPBI.indsportsinjuryclinicownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDSPORTSINJURYCLINICOWNERSPOUSE")
            {
                
                this.objPBI.indsportsinjuryclinicownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            // The PSYCCENT names are likewise unprefixed and need this exact spelling.
            if (fname.ToUpper() == "PSYCCENTOWNERSELF")
            {              
                this.objPBI.psyccentownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PSYCCENTOWNERSPOUSE")
            {               
                this.objPBI.psyccentownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDCHILDCAREBUILDINGOWNERSELF")
            {
               
                this.objPBI.indchildcarebuildingownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDCHILDCAREBUILDINGOWNERSPOUSE")
            {
                
                this.objPBI.indchildcarebuildingownerspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The industrial INVESTOR names repeat the OWNER list above in the same order, from
            // urban renewal through the child-care building, each writing its own investor field.
            if (fname.ToUpper() == "INDURBANRENEWALINVESTORSELF")
            {
               
                this.objPBI.indurbanrenewalinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDURBANRENEWALINVESTORSPOUSE")
            {                
                this.objPBI.indurbanrenewalinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDTOWNRENEWALINVESTORSELF")
            {                
                this.objPBI.indtownrenewalinvestorself = Convert.ToDouble(fvalue.Trim());            
            }

            if (fname.ToUpper() == "INDTOWNRENEWALINVESTORSPOUSE")
            {                
                this.objPBI.indtownrenewalinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDSEASIDEINVESTORSELF")
            {
               
                this.objPBI.indseasideinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDSEASIDEINVESTORSPOUSE")
            {
               
                this.objPBI.indseasideinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDRURALRENEWALINVESTORSELF")
            {
               
                this.objPBI.indruralrenewalinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDRURALRENEWALINVESTORSPOUSE")
            {               
                this.objPBI.indruralrenewalinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDMULTISTOREYCARINVESTORSELF")
            {
                
                this.objPBI.indmultistoreycarinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDMULTISTOREYCARINVESTORSPOUSE")
            {
                
                this.objPBI.indmultistoreycarinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDLIVINGOVERSHOPINVESTORSELF")
            {
                
                this.objPBI.indlivingovershopinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDLIVINGOVERSHOPINVESTORSPOUSE")
            {
                
                this.objPBI.indlivingovershopinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDENTERPRISEAREAINVESTORSELF")
            {              
                this.objPBI.indenterpriseareainvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDENTERPRISEAREAINVESTORSPOUSE")
            {
                
                this.objPBI.indenterpriseareainvestorspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INDPARKRIDEINVESTORSELF")
            {              
                this.objPBI.indparkrideinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDPARKRIDEINVESTORSPOUSE")
            {                
                this.objPBI.indparkrideinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDHOTELINVESTORSELF")
            {
               
                this.objPBI.indhotelinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDHOTELINVESTORSPOUSE")
            {
               
                this.objPBI.indhotelinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INDHOLIDAYCOTTAGEINVESTORSELF")
            {
               
                this.objPBI.indholidaycottageinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDHOLIDAYCOTTAGEINVESTORSPOUSE")
            {
                
                this.objPBI.indholidaycottageinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDHOLIDAYHOSTELINVESTORSELF")
            {
               
                this.objPBI.indholidayhostelinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDHOLIDAYHOSTELINVESTORSPOUSE")
            {
                
                this.objPBI.indholidayhostelinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDGUESTHOMEINVESTORSELF")
            {
               
                this.objPBI.indguesthomeinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDGUESTHOMEINVESTORSPOUSE")
            {
                this.objPBI.indguesthomeinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INDNURSINGHOMEINVESTORSELF")
            {
                
                this.objPBI.indnursinghomeinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDNURSINGHOMEINVESTORSPOUSE")
            {
                this.objPBI.indnursinghomeinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDHOUSINGELDERLYINVESTORSELF")
            {
                
                this.objPBI.indhousingelderlyinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDHOUSINGELDERLYINVESTORSPOUSE")
            {                
                this.objPBI.indhousingelderlyinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDCONVALESCENTHOMEINVESTORSELF")
            {               
                this.objPBI.indconvalescenthomeinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDCONVALESCENTHOMEINVESTORSPOUSE")
            {             
                this.objPBI.indconvalescenthomeinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDPRIVATEHOSPITALINVESTORSELF")
            {
               
                this.objPBI.indprivatehospitalinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDPRIVATEHOSPITALINVESTORSPOUSE")
            {
                
                this.objPBI.indprivatehospitalinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }
            // As on the owner side, the PSYCHOSP investor names carry no IND prefix.
            if (fname.ToUpper() == "PSYCHOSPINVESTORSELF")
            {
                
                this.objPBI.psychospinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PSYCHOSPINVESTORSPOUSE")
            {                
                this.objPBI.psychospinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDSPORTSINJURYCLINICINVESTORSELF")
            {
               
                this.objPBI.indsportsinjuryclinicinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDSPORTSINJURYCLINICINVESTORSPOUSE")
            {                
                this.objPBI.indsportsinjuryclinicinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PSYCCENTINVESTORSELF")
            {
                
                this.objPBI.psyccentinvestorself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PSYCCENTINVESTORSPOUSE")
            {                
                this.objPBI.psyccentinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDCHILDCAREBUILDINGINVESTORSELF")
            {                
                this.objPBI.indchildcarebuildinginvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDCHILDCAREBUILDINGINVESTORSPOUSE")
            {
               
                this.objPBI.indchildcarebuildinginvestorspouse=Convert.ToDouble(fvalue.Trim());
            }

            // INDUSTRIALOTHERPROPERTY spells out the full word instead of IND, so no shorter IND
            // name reaches these fields. The two numeric investor fields come before the two text
            // INCENTIVE fields.
            if (fname.ToUpper() == "INDUSTRIALOTHERPROPERTYINVESTORSELF")
            {               
                this.objPBI.industrialotherpropertyinvestorself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDUSTRIALOTHERPROPERTYINVESTORSPOUSE")
            {               
                this.objPBI.industrialotherpropertyinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            // Like the residential INCENTIVE pair, these two keep the trimmed text, so a TRUE or
            // FALSE value lands here as Yes or No rather than throwing.
            if (fname.ToUpper() == "INDUSTRIALOTHERPROPERTYINCENTIVESELF")
            {
                this.objPBI.industrialotherpropertyincentiveself = fvalue.Trim();
            }

            if (fname.ToUpper() == "INDUSTRIALOTHERPROPERTYINCENTIVESPOUSE")
            {
                this.objPBI.industrialotherpropertyincentivespouse = fvalue.Trim();
            }

            // MIDSHANNONTOURISMCORR lists INVESTOR before OWNER, unlike the blocks above. Since
            // every literal is distinct, this order has no effect on which field is written.
            if (fname.ToUpper() == "INDMIDSHANNONTOURISMCORRINVESTORSELF")
            {
                
                this.objPBI.indmidshannontourismcorrinvestorself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INDMIDSHANNONTOURISMCORRINVESTORSPOUSE")
            {                
                this.objPBI.indmidshannontourismcorrinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDMIDSHANNONTOURISMCORROWNERSELF")
            {
                
                this.objPBI.indmidshannontourismcorrownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDMIDSHANNONTOURISMCORROWNERSPOUSE")
            {                
                this.objPBI.indmidshannontourismcorrownerspouse = Convert.ToDouble(fvalue.Trim());
            }

            // The BSCARAVAN and SPECIALPALLCU blocks share the same four-name layout: investor
            // self and spouse, then owner self and spouse.
            if (fname.ToUpper() == "INDBSCARAVANINVESTORSELF")
            {

                this.objPBI.indbscaravaninvestorself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INDBSCARAVANINVESTORSPOUSE")
            {

                this.objPBI.indbscaravaninvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDBSCARAVANOWNERSELF")
            {

                this.objPBI.indbscaravanownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDBSCARAVANOWNERSPOUSE")
            {

                this.objPBI.indbscaravanownerspouse = Convert.ToDouble(fvalue.Trim());
            }


            if (fname.ToUpper() == "INDSPECIALPALLCUINVESTORSELF")
            {
                
                this.objPBI.indspecialpallcuinvestorself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INDSPECIALPALLCUINVESTORSPOUSE")
            {
                
                this.objPBI.indspecialpallcuinvestorspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDSPECIALPALLCUOWNERSELF")
            {
                
                this.objPBI.indspecialpallcuownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDSPECIALPALLCUOWNERSPOUSE")
            {                
                this.objPBI.indspecialpallcuownerspouse = Convert.ToDouble(fvalue.Trim());
            }
            // RESLIVINGCITY sits among the industrial names but carries the RES prefix and no
            // OWNER or INVESTOR part. It is one self and spouse pair rather than four names.
            if (fname.ToUpper() == "RESLIVINGCITYSELF")
            {
                
                this.objPBI.reslivingcityself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESLIVINGCITYSPOUSE")
            {                
                this.objPBI.reslivingcityspouse = Convert.ToDouble(fvalue.Trim());
            }
            // From here the target fields use mixed-case names such as
            // indLivingCityInitiativeOwnerSelf. Only the upper-case literal decides matching, so
            // the field's spelling plays no part in which input reaches it.
            if (fname.ToUpper() == "INDLIVINGCITYINITIATIVEOWNERSELF")
            {

                this.objPBI.indLivingCityInitiativeOwnerSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDLIVINGCITYINITIATIVEINVESTORSELF")
            {

                this.objPBI.indLivingCityInitiativeInvestorSelf = Convert.ToDouble(fvalue.Trim());
            }

            // The self branches for living-city and aviation come before their spouse branches
            // further down, and this split has no effect on results.
            if (fname.ToUpper() == "INDAVIATIONSERVICESOWNERSELF")
            {
                
                this.objPBI.indAviationServicesOwnerSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDAVIATIONSERVICESINVESTORSELF")
            {                
                this.objPBI.indAviationServicesInvestorSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDLIVINGCITYINITIATIVEOWNERSPOUSE")
            {               
                this.objPBI.indLivingCityInitiativeOwnerSpouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDLIVINGCITYINITIATIVEINVESTORSPOUSE")
            {               
                this.objPBI.indLivingCityInitiativeInvestorSpouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDAVIATIONSERVICESOWNERSPOUSE")
            {                
                this.objPBI.indAviationServicesOwnerSpouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDAVIATIONSERVICESINVESTORSPOUSE")
            {                
                this.objPBI.indAviationServicesInvestorSpouse = Convert.ToDouble(fvalue.Trim());
            }
            // Matching is whole-string, so INDLIVINGCITYINITIATIVEINVESTORSELF and
            // INDLIVINGCITYINITIATIVEINVESTORAADSELF reach different fields, even though the AAD
            // literal contains the other's leading part.
            if (fname.ToUpper() == "INDLIVINGCITYINITIATIVEINVESTORAADSELF")
            {                
                this.objPBI.indLivingCityInitiativeInvestorAadSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDLIVINGCITYINITIATIVEINVESTORAADSPOUSE")
            {               
                this.objPBI.indLivingCityInitiativeInvestorAadSpouse = Convert.ToDouble(fvalue.Trim());
            }
            // This is the final pair, and there is no fallback branch after it. An unrecognised
            // name therefore has no effect beyond the count taken at the top.
            if (fname.ToUpper() == "INDEMPCHILDCAREFITNESSBUILDINGOWNERSELF")
            {                
                this.objPBI.indempchildcarefitnessbuildingownerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDEMPCHILDCAREFITNESSBUILDINGOWNERSPOUSE")
            {
                
                this.objPBI.indempchildcarefitnessbuildingownerspouse = Convert.ToDouble(fvalue.Trim());
            }
        }
    }
}
