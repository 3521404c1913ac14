using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using PT_BusinessLayer;
using DevExpress.XtraGrid.Columns;
using System.Data.OleDb;

namespace Personal_TAX
{
    public partial class frmImportBrw : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Copies one imported name/value pair onto the matching field of objPBI and counts it in
        /// attributeCount. Neither argument may be null. A null value is counted and then throws at
        /// Trim, and a null name throws at the first comparison below. A name that matches no
        /// branch changes no field, but it is still counted if its value is non-empty.
        /// </summary>
        private void AddPBITable(string fname, string fvalue)
        {
            // The count uses the raw value before trimming, so "  " counts as present while ""
            // does not. This step runs first, so a value that later fails to convert has already
            // been counted when the exception leaves this method. A name sent twice is counted
            // twice, and its second value overwrites the first.
            if (fvalue != "")
            {
                // The tally reflects non-empty values received, not fields written. For example,
                // the pairs (RESPARKRIDEOWNERSELF, "100"), (ANYNAME, "5") and (HOTEL, "") raise
                // attributeCount by two, while only one field on objPBI changes.
                attributeCount++;
            }
            if (fvalue.Trim() == "") { return; }
            if (fvalue.ToUpper() == "TRUE")
            {
                // A numeric branch given "Yes" throws a FormatException. Boolean-looking input
                // therefore only succeeds for the four names whose values are stored as text.
                fvalue = "Yes";
            }
            // This test runs on the possibly replaced value. "Yes" upper-cases to "YES", so the
            // two mappings cannot chain, and a value is rewritten at most once.
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }

            if (fname.ToUpper() == "RESURBANRENEWALOWNERSELF")
            { objPBI.resurbanrenewalownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESURBANRENEWALOWNERSPOUSE")
            { objPBI.resurbanrenewalownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESTOWNRENEWALOWNERSELF")
            { objPBI.restownrenewalownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESTOWNRENEWALOWNERSPOUSE")
            { objPBI.restownrenewalownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESRURALRENEWALOWNERSELF")
            { objPBI.resruralrenewalownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESRURALRENEWALOWNERSPOUSE")
            { objPBI.resruralrenewalownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESLIVINGOVERSHOPOWNERSELF")
            { objPBI.reslivingovershopownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESLIVINGOVERSHOPOWNERSPOUSE")
            { objPBI.reslivingovershopownerspouse = Convert.ToDouble(fvalue.Trim()); }
            // Self and Spouse names come in adjacent pairs, and each writes a separate field.
            // Importing one never touches the other, so setting both takes two calls.
            if (fname.ToUpper() == "RESPARKRIDEOWNERSELF")
            { objPBI.resparkrideownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESPARKRIDEOWNERSPOUSE")
            { objPBI.resparkrideownerspouse = Convert.ToDouble(fvalue.Trim()); }
            // From here the residential names switch from Owner to Investor. This list includes
            // names with no owner counterpart above, such as RESSTUDENTACCINVESTORSELF. Any name
            // not among these literals is counted but ignored.
            if (fname.ToUpper() == "RESURBANRENEWALINVESTORSELF")
            { objPBI.resurbanrenewalinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESURBANRENEWALINVESTORSPOUSE")
            { objPBI.resurbanrenewalinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESTOWNRENEWALINVESTORSELF")
            { objPBI.restownrenewalinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESTOWNRENEWALINVESTORSPOUSE")
            { objPBI.restownrenewalinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            // Seaside appears here only in Investor form. The seaside owner names exist only with
            // the IND prefix further down, so RESSEASIDEOWNERSELF would match nothing.
            if (fname.ToUpper() == "RESSEASIDEINVESTORSELF")
            { objPBI.resseasideinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESSEASIDEINVESTORSPOUSE")
            { objPBI.resseasideinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESRURALRENEWALINVESTORSELF")
            { objPBI.resruralrenewalinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESRURALRENEWALINVESTORSPOUSE")
            { objPBI.resruralrenewalinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESLIVINGOVERSHOPINVESTORSELF")
            { objPBI.reslivingovershopinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESLIVINGOVERSHOPINVESTORSPOUSE")
            { objPBI.reslivingovershopinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESPARKRIDEINVESTORSELF")
            { objPBI.resparkrideinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESPARKRIDEINVESTORSPOUSE")
            { objPBI.resparkrideinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESSTUDENTACCINVESTORSELF")
            { objPBI.resstudentaccinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESSTUDENTACCINVESTORSPOUSE")
            { objPBI.resstudentaccinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            // Negative and fractional text parses as given. For example, " -250.75 " trims to
            // "-250.75" and stores -250.75. No range check is applied here to this or any other
            // numeric field.
            if (fname.ToUpper() == "RESIDENTIALOTHERPROPERTYINVESTORSELF")
            { objPBI.residentialotherpropertyinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESIDENTIALOTHERPROPERTYINVESTORSPOUSE")
            { objPBI.residentialotherpropertyinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            // These two names are kept as trimmed text rather than parsed. They accept any
            // non-empty value, including the "Yes"/"No" produced above.
            if (fname.ToUpper() == "RESIDENTIALOTHERPROPERTYINCENTIVESELF")
            { objPBI.residentialotherpropertyincentiveself = fvalue.Trim(); }
            // The value is trimmed only when it is stored, after the TRUE/FALSE test has run. So "
            // FALSE" keeps its spelling and is stored as "FALSE" rather than "No", and this field
            // can hold either form of a boolean.
            if (fname.ToUpper() == "RESIDENTIALOTHERPROPERTYINCENTIVESPOUSE")
            { objPBI.residentialotherpropertyincentivespouse = fvalue.Trim(); }

            // The industrial group starts here with Owner names. It repeats several residential
            // property types and adds many more, again as Self and Spouse fields that are written
            // independently.
            if (fname.ToUpper() == "INDURBANRENEWALOWNERSELF")
            { objPBI.indurbanrenewalownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDURBANRENEWALOWNERSPOUSE")
            { objPBI.indurbanrenewalownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDTOWNRENEWALOWNERSELF")
            { objPBI.indtownrenewalownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDTOWNRENEWALOWNERSPOUSE")
            { objPBI.indtownrenewalownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDSEASIDEOWNERSELF")
            { objPBI.indseasideownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDSEASIDEOWNERSPOUSE")
            { objPBI.indseasideownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDRURALRENEWALOWNERSELF")
            { objPBI.indruralrenewalownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDRURALRENEWALOWNERSPOUSE")
            { objPBI.indruralrenewalownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDMULTISTOREYCAROWNERSELF")
            { objPBI.indmultistoreycarownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDMULTISTOREYCAROWNERSPOUSE")
            { objPBI.indmultistoreycarownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDLIVINGOVERSHOPOWNERSELF")
            { objPBI.indlivingovershopownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDLIVINGOVERSHOPOWNERSPOUSE")
            { objPBI.indlivingovershopownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDENTERPRISEAREAOWNERSELF")
            { objPBI.indenterpriseareaownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDENTERPRISEAREAOWNERSPOUSE")
            { objPBI.indenterpriseareaownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDPARKRIDEOWNERSELF")
            { objPBI.indparkrideownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDPARKRIDEOWNERSPOUSE")
            { objPBI.indparkrideownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDHOTELOWNERSELF")
            { objPBI.indhotelownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDHOTELOWNERSPOUSE")
            { objPBI.indhotelownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDHOLIDAYCOTTAGEOWNERSELF")
            { objPBI.indholidaycottageownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDHOLIDAYCOTTAGEOWNERSPOUSE")
            { objPBI.indholidaycottageownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDHOLIDAYHOSTELOWNERSELF")
            { objPBI.indholidayhostelownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDHOLIDAYHOSTELOWNERSPOUSE")
            { objPBI.indholidayhostelownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDGUESTHOMEOWNERSELF")
            { objPBI.indguesthomeownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDGUESTHOMEOWNERSPOUSE")
            { objPBI.indguesthomeownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDNURSINGHOMEOWNERSELF")
            { objPBI.indnursinghomeownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDNURSINGHOMEOWNERSPOUSE")
            { objPBI.indnursinghomeownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDHOUSINGELDERLYOWNERSELF")
            { objPBI.indhousingelderlyownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDHOUSINGELDERLYOWNERSPOUSE")
            { objPBI.indhousingelderlyownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDCONVALESCENTHOMEOWNERSELF")
            { objPBI.indconvalescenthomeownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDCONVALESCENTHOMEOWNERSPOUSE")
            { objPBI.indconvalescenthomeownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDPRIVATEHOSPITALOWNERSELF")
            { objPBI.indprivatehospitalownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDPRIVATEHOSPITALOWNERSPOUSE")
            { objPBI.indprivatehospitalownerspouse = Convert.ToDouble(fvalue.Trim()); }
            // Names in this block without the IND prefix match only as written. An imported
            // INDPSYCHOSPOWNERSELF would match nothing; it would still be counted but would set no
            // field.
            if (fname.ToUpper() == "PSYCHOSPOWNERSELF")
            { objPBI.psychospownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "PSYCHOSPOWNERSPOUSE")
            { objPBI.psychospownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDSPORTSINJURYCLINICOWNERSELF")
            { objPBI.indsportsinjuryclinicownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDSPORTSINJURYCLINICOWNERSPOUSE")
            { objPBI.indsportsinjuryclinicownerspouse = Convert.ToDouble(fvalue.Trim()); }
            // As with PSYCHOSP above, this literal has no IND prefix, so callers must send the
            // name in exactly this spelling, in any letter case.
            if (fname.ToUpper() == "PSYCCENTOWNERSELF")
            { objPBI.psyccentownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "PSYCCENTOWNERSPOUSE")
            { objPBI.psyccentownerspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDCHILDCAREBUILDINGOWNERSELF")
            { objPBI.indchildcarebuildingownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDCHILDCAREBUILDINGOWNERSPOUSE")
            { objPBI.indchildcarebuildingownerspouse = Convert.ToDouble(fvalue.Trim()); }

            // The Investor names repeat the Owner list above in the same order and add one more
            // property at the end. An owner value and an investor value for the same property type
            // land in different fields, so both can be imported side by side.
            if (fname.ToUpper() == "INDURBANRENEWALINVESTORSELF")
            { objPBI.indurbanrenewalinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDURBANRENEWALINVESTORSPOUSE")
            { objPBI.indurbanrenewalinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDTOWNRENEWALINVESTORSELF")
            { objPBI.indtownrenewalinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDTOWNRENEWALINVESTORSPOUSE")
            { objPBI.indtownrenewalinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDSEASIDEINVESTORSELF")
            { objPBI.indseasideinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDSEASIDEINVESTORSPOUSE")
            { objPBI.indseasideinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDRURALRENEWALINVESTORSELF")
            { objPBI.indruralrenewalinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDRURALRENEWALINVESTORSPOUSE")
            { objPBI.indruralrenewalinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDMULTISTOREYCARINVESTORSELF")
            { objPBI.indmultistoreycarinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDMULTISTOREYCARINVESTORSPOUSE")
            { objPBI.indmultistoreycarinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDLIVINGOVERSHOPINVESTORSELF")
            { objPBI.indlivingovershopinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDLIVINGOVERSHOPINVESTORSPOUSE")
            { objPBI.indlivingovershopinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDENTERPRISEAREAINVESTORSELF")
            { objPBI.indenterpriseareainvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDENTERPRISEAREAINVESTORSPOUSE")
            { objPBI.indenterpriseareainvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDPARKRIDEINVESTORSELF")
            { objPBI.indparkrideinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDPARKRIDEINVESTORSPOUSE")
            { objPBI.indparkrideinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDHOTELINVESTORSELF")
            { objPBI.indhotelinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDHOTELINVESTORSPOUSE")
            { objPBI.indhotelinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDHOLIDAYCOTTAGEINVESTORSELF")
            { objPBI.indholidaycottageinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDHOLIDAYCOTTAGEINVESTORSPOUSE")
            { objPBI.indholidaycottageinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDHOLIDAYHOSTELINVESTORSELF")
            { objPBI.indholidayhostelinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDHOLIDAYHOSTELINVESTORSPOUSE")
            { objPBI.indholidayhostelinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDGUESTHOMEINVESTORSELF")
            { objPBI.indguesthomeinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDGUESTHOMEINVESTORSPOUSE")
            { objPBI.indguesthomeinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDNURSINGHOMEINVESTORSELF")
            { objPBI.indnursinghomeinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDNURSINGHOMEINVESTORSPOUSE")
            { objPBI.indnursinghomeinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDHOUSINGELDERLYINVESTORSELF")
            { objPBI.indhousingelderlyinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDHOUSINGELDERLYINVESTORSPOUSE")
            { objPBI.indhousingelderlyinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDCONVALESCENTHOMEINVESTORSELF")
            { objPBI.indconvalescenthomeinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDCONVALESCENTHOMEINVESTORSPOUSE")
            { objPBI.indconvalescenthomeinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDPRIVATEHOSPITALINVESTORSELF")
            { objPBI.indprivatehospitalinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDPRIVATEHOSPITALINVESTORSPOUSE")
            { objPBI.indprivatehospitalinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "PSYCHOSPINVESTORSELF")
            { objPBI.psychospinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "PSYCHOSPINVESTORSPOUSE")
            { objPBI.psychospinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDSPORTSINJURYCLINICINVESTORSELF")
            { objPBI.indsportsinjuryclinicinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDSPORTSINJURYCLINICINVESTORSPOUSE")
            { objPBI.indsportsinjuryclinicinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "PSYCCENTINVESTORSELF")
            { objPBI.psyccentinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "PSYCCENTINVESTORSPOUSE")
            { objPBI.psyccentinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDCHILDCAREBUILDINGINVESTORSELF")
            { objPBI.indchildcarebuildinginvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDCHILDCAREBUILDINGINVESTORSPOUSE")
            { objPBI.indchildcarebuildinginvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            // This investor name has no owner twin in the list. An imported
            // INDUSTRIALOTHERPROPERTYOWNERSELF would be counted without setting any field.
            if (fname.ToUpper() == "INDUSTRIALOTHERPROPERTYINVESTORSELF")
            { objPBI.industrialotherpropertyinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDUSTRIALOTHERPROPERTYINVESTORSPOUSE")
            { objPBI.industrialotherpropertyinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            // Like the residential pair above, these are stored as trimmed text without
            // conversion. This is the only branch type in the industrial group that cannot throw
            // on a non-numeric value.
            if (fname.ToUpper() == "INDUSTRIALOTHERPROPERTYINCENTIVESELF")
            { objPBI.industrialotherpropertyincentiveself = fvalue.Trim(); }
            // Like its Self partner, this field receives any trimmed text. A value of " No " is
            // stored as "No", and a numeric-looking "12" stays the string "12".
            if (fname.ToUpper() == "INDUSTRIALOTHERPROPERTYINCENTIVESPOUSE")
            { objPBI.industrialotherpropertyincentivespouse = fvalue.Trim(); }

            // The four-name blocks from here on list Investor before Owner, unlike the groups
            // above. The order has no effect, because each test is independent and only one can
            // match.
            if (fname.ToUpper() == "INDMIDSHANNONTOURISMCORRINVESTORSELF")
            { objPBI.indmidshannontourismcorrinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDMIDSHANNONTOURISMCORRINVESTORSPOUSE")
            { objPBI.indmidshannontourismcorrinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDMIDSHANNONTOURISMCORROWNERSELF")
            { objPBI.indmidshannontourismcorrownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDMIDSHANNONTOURISMCORROWNERSPOUSE")
            { objPBI.indmidshannontourismcorrownerspouse = Convert.ToDouble(fvalue.Trim()); }

            // Each of the last three four-name groups covers one property type, with Investor and
            // Owner for both Self and Spouse, four fields in all.
            if (fname.ToUpper() == "INDBSCARAVANINVESTORSELF")
            { objPBI.indbscaravaninvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDBSCARAVANINVESTORSPOUSE")
            { objPBI.indbscaravaninvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDBSCARAVANOWNERSELF")
            { objPBI.indbscaravanownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDBSCARAVANOWNERSPOUSE")
            { objPBI.indbscaravanownerspouse = Convert.ToDouble(fvalue.Trim()); }

            // A value here follows the same path as everywhere else: counted at the top, rewritten
            // if it is TRUE or FALSE, then trimmed and parsed, with any parse failure ending the
            // call.
            if (fname.ToUpper() == "INDSPECIALPALLCUINVESTORSELF")
            { objPBI.indspecialpallcuinvestorself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDSPECIALPALLCUINVESTORSPOUSE")
            { objPBI.indspecialpallcuinvestorspouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDSPECIALPALLCUOWNERSELF")
            { objPBI.indspecialpallcuownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDSPECIALPALLCUOWNERSPOUSE")
            { objPBI.indspecialpallcuownerspouse = Convert.ToDouble(fvalue.Trim()); }

            // These two residential names sit after the industrial groups, but their position has
            // no effect on matching. They write numeric fields in the same way as the residential
            // block at the top.
            if (fname.ToUpper() == "RESLIVINGCITYSELF")
            { objPBI.reslivingcityself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "RESLIVINGCITYSPOUSE")
            { objPBI.reslivingcityspouse = Convert.ToDouble(fvalue.Trim()); }

            // The property names in this group use mixed case, but matching depends only on the
            // upper-case literal tested. The Self and Spouse entries here are interleaved rather
            // than paired, and each one still writes only its own field.
            if (fname.ToUpper() == "INDLIVINGCITYINITIATIVEOWNERSELF")
            { objPBI.indLivingCityInitiativeOwnerSelf = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDLIVINGCITYINITIATIVEINVESTORSELF")
            { objPBI.indLivingCityInitiativeInvestorSelf = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDAVIATIONSERVICESOWNERSELF")
            { objPBI.indAviationServicesOwnerSelf = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDAVIATIONSERVICESINVESTORSELF")
            { objPBI.indAviationServicesInvestorSelf = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDLIVINGCITYINITIATIVEOWNERSPOUSE")
            { objPBI.indLivingCityInitiativeOwnerSpouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDLIVINGCITYINITIATIVEINVESTORSPOUSE")
            { objPBI.indLivingCityInitiativeInvestorSpouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDAVIATIONSERVICESOWNERSPOUSE")
            { objPBI.indAviationServicesOwnerSpouse = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDAVIATIONSERVICESINVESTORSPOUSE")
            { objPBI.indAviationServicesInvestorSpouse = Convert.ToDouble(fvalue.Trim()); }
            // These names are separate literals, not variants of the investor names above, because
            // matching compares whole strings. INDLIVINGCITYINITIATIVEINVESTORSELF never reaches
            // this field.
            if (fname.ToUpper() == "INDLIVINGCITYINITIATIVEINVESTORAADSELF")
            { objPBI.indLivingCityInitiativeInvestorAadSelf = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDLIVINGCITYINITIATIVEINVESTORAADSPOUSE")
            { objPBI.indLivingCityInitiativeInvestorAadSpouse = Convert.ToDouble(fvalue.Trim()); }

            // This is the last test. A name that gets here without a match was already counted at
            // the top and leaves objPBI unchanged. The method then returns normally, with no
            // signal that the name was unknown.
            if (fname.ToUpper() == "INDEMPCHILDCAREFITNESSBUILDINGOWNERSELF")
            { objPBI.indempchildcarefitnessbuildingownerself = Convert.ToDouble(fvalue.Trim()); }
            if (fname.ToUpper() == "INDEMPCHILDCAREFITNESSBUILDINGOWNERSPOUSE")
            { objPBI.indempchildcarefitnessbuildingownerspouse = Convert.ToDouble(fvalue.Trim()); }
        }
    }
}
