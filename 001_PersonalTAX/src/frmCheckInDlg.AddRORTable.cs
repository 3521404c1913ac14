using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

using PT_WinDataLayer;

using Microsoft.Office.Interop.Excel;


namespace Personal_TAX
{
    public partial class frmCheckInDlg : frm_Master
    {
        /// <summary>
        /// Stores one named figure from checked-in data on objROR and adds to attributeCount when
        /// the value is non-empty. Both arguments must be non-null. A null fvalue passes the empty
        /// test and is counted, then throws NullReferenceException at ToUpper. A null fname throws
        /// at the first ToUpper below. A name that matches no key is still counted if its value is
        /// non-empty, but it sets nothing and raises no error.
        /// </summary>
        private void AddRORTable(string fname, string fvalue)
        {
            // The tally uses the raw value before trimming or conversion, so a value of a single
            // space counts as present. It is also taken before any conversion below can throw, so
            // a value that fails to parse is already counted when the exception leaves this
            // method. This method only ever adds to attributeCount and never resets it.
            if (fvalue != "")
            {
                attributeCount = attributeCount + 1;
            }

            // This comparison is exact after upper-casing and does no trimming. "True", "TRUE" and
            // "true" all become Yes, but " true" with a leading space keeps its text. The rewrite
            // runs before the key is known, so it applies to every name, listed or not.
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            // This test runs even when the one above has just rewritten the value. Yes upper-cases
            // to YES, which never equals FALSE, so the two rewrites cannot chain into each other.
            if (fvalue.ToUpper() == "FALSE")
            {
                // No behaves like Yes: it is not a number. A false value that reaches a numeric
                // key raises FormatException instead of storing zero.
                fvalue = "No";
            }
            // Trim strips leading and trailing white space, so a value made only of spaces or tabs
            // stops here. The boolean tests above ran on the untrimmed text, and a padded "true"
            // is not rewritten. Instead it reaches the parser as "true" and fails there if its key
            // matches.
            if (fvalue.Trim() == "")
            {
                // Returning here leaves every objROR field untouched, so a blank value never
                // clears a figure stored by an earlier call. To replace an old amount with
                // nothing, the caller must send an explicit "0".
                return;
            }

            // Each key is tested by its own if rather than else-if, so every comparison runs on
            // every call and fname is upper-cased again each time. Matching is by ToUpper, so
            // "RecalculatedIncomeSelf" and "RECALCULATEDINCOMESELF" reach the same field. ToUpper
            // follows the current culture. Under a Turkish culture a lower-case i becomes a dotted
            // capital I, so a lower-case name containing i would match no key here. If the same
            // name arrives twice, the later call overwrites the earlier figure.
            if (fname.ToUpper() == "RECALCULATEDINCOMESELF")
            {
                this.objROR.recalculatedincomeself = Convert.ToDouble(fvalue.Trim());
            }
            // Keys come in pairs ending in SELF and SPOUSE, with one field for each person. A
            // figure for one person never sets the other's field, so a missing SPOUSE value leaves
            // that field as it was before this call.
            if (fname.ToUpper() == "RECALCULATEDINCOMESPOUSE")
            {
                // objROR is read only inside a branch whose key matches. A call with an unknown
                // name therefore completes even if objROR has not been created yet, but a matching
                // name with a null objROR throws NullReferenceException here.
                this.objROR.recalculatedincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            // The key string is the contract with the incoming data. Key and field are linked only
            // through these literals. Renaming a field on objROR does not change which incoming
            // name is read, and editing a key literal changes it without touching the field.
            if (fname.ToUpper() == "TAXABLEINCOME2ANOTAPPLYSELF")
            {
                // The trimmed text goes to the parser. Double parsing also allows surrounding
                // white space, so the stored number is the same either way. Inner spaces are not
                // allowed: under an English culture "1 500" throws FormatException.
                this.objROR.taxableincome2anotapplyself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXABLEINCOME2ANOTAPPLYSPOUSE")
            {
                this.objROR.taxableincome2anotapplyspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ADJUSTEDINCOMESELF")
            {
                // A double cannot hold every decimal exactly. For example "0.1" is stored as the
                // nearest binary value, so sums built from several such fields can differ from the
                // decimal total in the last digits.
                this.objROR.adjustedincomeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ADJUSTEDINCOMESPOUSE")
            {
                this.objROR.adjustedincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            // Matching compares whole strings after upper-casing, so the name must be spelled
            // exactly. Inner spaces, underscores or extra characters, as in
            // "AGG_SPECIFIED_RELIEF_SELF", match no key, and the value is only counted.
            if (fname.ToUpper() == "AGGSPECIFIEDRELIEFSELF")
            {
                this.objROR.aggspecifiedreliefself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AGGSPECIFIEDRELIEFSPOUSE")
            {
                this.objROR.aggspecifiedreliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The BA...USED keys here and the WDA...USED keys later share the same suffixes but
            // are separate literals with separate fields. A value under BACONVALHOMEUSEDSELF never
            // touches wdaconvalhomeusedself, and the reverse also holds.
            if (fname.ToUpper() == "BACONVALHOMEUSEDSELF")
            {
                this.objROR.baconvalhomeusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BACONVALHOMEUSEDSPOUSE")
            {
                this.objROR.baconvalhomeusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BAHOLIDAYCAMPUSEDSELF")
            {
                this.objROR.baholidaycampusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BAHOLIDAYCAMPUSEDSPOUSE")
            {
                this.objROR.baholidaycampusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BAHOSPITALUSEDSELF")
            {
                // Zero is a valid figure: "0" parses to 0.0 and overwrites any earlier amount. A
                // blank value is different, because it returns before reaching any assignment and
                // keeps the earlier amount.
                this.objROR.bahospitalusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BAHOSPITALUSEDSPOUSE")
            {
                this.objROR.bahospitalusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BAHOTELUSEDSELF")
            {
                this.objROR.bahotelusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BAHOTELUSEDSPOUSE")
            {
                this.objROR.bahotelusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BAMENTALCAREUSEDSELF")
            {
                this.objROR.bamentalcareusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BAMENTALCAREUSEDSPOUSE")
            {
                this.objROR.bamentalcareusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BANURSINGHOMEUSEDSELF")
            {
                this.objROR.banursinghomeusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BANURSINGHOMEUSEDSPOUSE")
            {
                this.objROR.banursinghomeusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BARESIDUNITUSEDSELF")
            {
                this.objROR.baresidunitusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BARESIDUNITUSEDSPOUSE")
            {
                this.objROR.baresidunitusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BASPORTINJCLINUSEDSELF")
            {
                this.objROR.basportinjclinusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BASPORTINJCLINUSEDSPOUSE")
            {
                this.objROR.basportinjclinusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BESRELIEFSELF")
            {
                // A leading plus or minus sign is accepted. "+200" stores 200 and "-200" stores
                // -200, and nothing here rejects or flips a negative relief amount.
                this.objROR.besreliefself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BESRELIEFSPOUSE")
            {
                this.objROR.besreliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The order of the keys in this list does not change the result. Each test is a
            // whole-string equality, and a given name equals at most one distinct key text.
            if (fname.ToUpper() == "CARPARKCAPALLSELF")
            {
                this.objROR.carparkcapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CARPARKCAPALLSPOUSE")
            {
                this.objROR.carparkcapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The carry-forward figures are stored as read, with no check against the amounts
            // elsewhere on objROR. Whatever sum or limit applies is left to later code.
            if (fname.ToUpper() == "CARRYFWDEXCESSRELSELF")
            {
                this.objROR.carryfwdexcessrelself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CARRYFWDEXCESSRELSPOUSE")
            {
                this.objROR.carryfwdexcessrelspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CARRYFWDLOSSSELF")
            {
                this.objROR.carryfwdlossself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CARRYFWDLOSSSPOUSE")
            {
                this.objROR.carryfwdlossspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CASEVCAPALLSELF")
            {
                this.objROR.casevcapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CASEVCAPALLSPOUSE")
            {
                this.objROR.casevcapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Matching is not by prefix or substring. CASEVLOSSSELF does not catch
            // OTHERCASEVLOSSSELF or RELIEFCASEVLOSSSELF, and each of those needs its own exact
            // name and fills its own field.
            if (fname.ToUpper() == "CASEVLOSSSELF")
            {
                this.objROR.casevlossself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CASEVLOSSSPOUSE")
            {
                this.objROR.casevlossspouse = Convert.ToDouble(fvalue.Trim());
            }
            // In the same way, CHILDCARESELF does not catch CHILDCAREFITNESSCENTRESELF. That key
            // is tested much further down and has its own field.
            if (fname.ToUpper() == "CHILDCARESELF")
            {
                this.objROR.childcareself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHILDCARESPOUSE")
            {
                this.objROR.childcarespouse = Convert.ToDouble(fvalue.Trim());
            }
            // The clawback figure is stored with the sign it was read with. Nothing here makes it
            // negative or subtracts it from another field.
            if (fname.ToUpper() == "CLAWBACKRELIEFSELF")
            {
                this.objROR.clawbackreliefself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CLAWBACKRELIEFSPOUSE")
            {
                this.objROR.clawbackreliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CUSTHSECAPALLSELF")
            {
                this.objROR.custhsecapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CUSTHSECAPALLSPOUSE")
            {
                this.objROR.custhsecapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CUSTHSEDBLRENTSELF")
            {
                this.objROR.custhsedblrentself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CUSTHSEDBLRENTSPOUSE")
            {
                this.objROR.custhsedblrentspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Group separators follow the current culture. Under an English culture "2,000" parses
            // to 2000. Under a culture that uses a comma as the decimal mark, the same text parses
            // to 2.0, and the stored figure is a thousand times smaller.
            if (fname.ToUpper() == "DONATAPPROVBODIESSELF")
            {
                this.objROR.donatapprovbodiesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DONATAPPROVBODIESSPOUSE")
            {
                this.objROR.donatapprovbodiesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DONATSPORTSELF")
            {
                this.objROR.donatsportself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DONATSPORTSPOUSE")
            {
                this.objROR.donatsportspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ENTAREACAPALLSELF")
            {
                this.objROR.entareacapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ENTAREACAPALLSPOUSE")
            {
                this.objROR.entareacapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXBOOKUSEDSELF")
            {
                this.objROR.exbookusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXBOOKUSEDSPOUSE")
            {
                this.objROR.exbookusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXINCPATENTUSEDSELF")
            {
                this.objROR.exincpatentusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXINCPATENTUSEDSPOUSE")
            {
                this.objROR.exincpatentusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            // EXMININGUSEDSEC143SELF and EXMININGUSEDSELF differ only by the inserted SEC143.
            // Whole-name equality keeps them apart, so the longer name fills only
            // exminingusedsec143self and the shorter one only exminingusedself.
            if (fname.ToUpper() == "EXMININGUSEDSEC143SELF")
            {
                this.objROR.exminingusedsec143self = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXMININGUSEDSEC143SPOUSE")
            {
                this.objROR.exminingusedsec143spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXMININGUSEDSELF")
            {
                this.objROR.exminingusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXMININGUSEDSPOUSE")
            {
                this.objROR.exminingusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXMUSICALUSEDSELF")
            {
                this.objROR.exmusicalusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXMUSICALUSEDSPOUSE")
            {
                this.objROR.exmusicalusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXPAINTINGUSEDSELF")
            {
                this.objROR.expaintingusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXPAINTINGUSEDSPOUSE")
            {
                this.objROR.expaintingusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXPATENTUSEDSELF")
            {
                this.objROR.expatentusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXPATENTUSEDSPOUSE")
            {
                this.objROR.expatentusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXPLAYUSEDSELF")
            {
                this.objROR.explayusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXPLAYUSEDSPOUSE")
            {
                this.objROR.explayusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXPROFGREYHOUNDUSEDSELF")
            {
                this.objROR.exprofgreyhoundusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXPROFGREYHOUNDUSEDSPOUSE")
            {
                this.objROR.exprofgreyhoundusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXPROFSTALLFEEUSEDSELF")
            {
                this.objROR.exprofstallfeeusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXPROFSTALLFEEUSEDSPOUSE")
            {
                this.objROR.exprofstallfeeusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXPROFWOODLANDUSEDSELF")
            {
                this.objROR.exprofwoodlandusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXPROFWOODLANDUSEDSPOUSE")
            {
                this.objROR.exprofwoodlandusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXSCULPTUREUSEDSELF")
            {
                this.objROR.exsculptureusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXSCULPTUREUSEDSPOUSE")
            {
                this.objROR.exsculptureusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            // EXPROFGREYHOUNDUSED above and GREYHOUNDFEEUSED here are unrelated keys as far as
            // this method goes. The same holds for the stallion and woodland pairs, so storing one
            // figure never fills or adjusts the other.
            if (fname.ToUpper() == "GREYHOUNDFEEUSEDSELF")
            {
                this.objROR.greyhoundfeeusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "GREYHOUNDFEEUSEDSPOUSE")
            {
                this.objROR.greyhoundfeeusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INVESTFILMSELF")
            {
                // Large amounts keep only about fifteen to seventeen significant digits. For
                // example "12345678901234567890" parses but is stored as about
                // 1.23456789012345E+19, so its final digits are lost without any error.
                this.objROR.investfilmself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INVESTFILMSPOUSE")
            {
                this.objROR.investfilmspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LESSORSRELIEFSELF")
            {
                this.objROR.lessorsreliefself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LESSORSRELIEFSPOUSE")
            {
                this.objROR.lessorsreliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Maximum and excess relief figures are held separately from the relief amounts. This
            // method does not compare them or cap one by the other.
            if (fname.ToUpper() == "MAXRELIEFALLOWSELF")
            {
                this.objROR.maxreliefallowself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MAXRELIEFALLOWSPOUSE")
            {
                this.objROR.maxreliefallowspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The names MIDSHANNONACCCAPALL and MIDSHANNONCAPALL are distinct, and so are the
            // TEMPLEBAR and TOWNRENEW pairs further down. A name with ACC never falls through to
            // the shorter field.
            if (fname.ToUpper() == "MIDSHANNONACCCAPALLSELF")
            {
                this.objROR.midshannonacccapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MIDSHANNONACCCAPALLSPOUSE")
            {
                this.objROR.midshannonacccapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MIDSHANNONCAPALLSELF")
            {
                this.objROR.midshannoncapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MIDSHANNONCAPALLSPOUSE")
            {
                this.objROR.midshannoncapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERCASEVCAPALLSELF")
            {
                this.objROR.othercasevcapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERCASEVCAPSPOUSE")
            {
                this.objROR.othercasevcapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERCASEVLOSSSELF")
            {
                this.objROR.othercasevlossself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERCASEVLOSSSPOUSE")
            {
                this.objROR.othercasevlossspouse = Convert.ToDouble(fvalue.Trim());
            }
            // This key is separate from TRADESPECRELIEF near the end of the list. If both arrive
            // in one check-in, both figures are kept side by side and neither is added to the
            // other.
            if (fname.ToUpper() == "OTHERTRADESPECRELIEFSELF")
            {
                this.objROR.othertradespecreliefself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERTRADESPECRELIEFSPOUSE")
            {
                this.objROR.othertradespecreliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERTRADINGLOSSFWDSELF")
            {
                this.objROR.othertradinglossfwdself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERTRADINGLOSSFWDSPOUSE")
            {
                this.objROR.othertradinglossfwdspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERURBANDBLRENTSELF")
            {
                this.objROR.otherurbandblrentself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERURBANDBLRENTSPOUSE")
            {
                this.objROR.otherurbandblrentspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERURBANRENEWALSELF")
            {
                this.objROR.otherurbanrenewalself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERURBANRENEWALSPOUSE")
            {
                this.objROR.otherurbanrenewalspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OVERSHOPCAPALLSELF")
            {
                this.objROR.overshopcapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OVERSHOPCAPALLSPOUSE")
            {
                this.objROR.overshopcapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PARKRIDEFACCAPALLSELF")
            {
                this.objROR.parkridefaccapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PARKRIDEFACCAPALLSPOUSE")
            {
                this.objROR.parkridefaccapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PARKRIDESCHCAPALLSELF")
            {
                this.objROR.parkrideschcapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PARKRIDESCHCAPALLSPOUSE")
            {
                this.objROR.parkrideschcapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "QUALAREASACCCAPALLSELF")
            {
                this.objROR.qualareasacccapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "QUALAREASACCCAPALLSPOUSE")
            {
                this.objROR.qualareasacccapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "QUALRESACCCAPALLSELF")
            {
                this.objROR.qualresacccapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "QUALRESACCCAPALLSPOUSE")
            {
                this.objROR.qualresacccapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "QUALRESCAPALLSELF")
            {
                this.objROR.qualrescapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "QUALRESCAPALLSPOUSE")
            {
                this.objROR.qualrescapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "QUALRESDBLRENTALLSELF")
            {
                this.objROR.qualresdblrentallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "QUALRESDBLRENTALLSPOUSE")
            {
                this.objROR.qualresdblrentallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "QUALRURALACCCAPALLSELF")
            {
                this.objROR.qualruralacccapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "QUALRURALACCCAPALLSPOUSE")
            {
                this.objROR.qualruralacccapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "QUALRURALCAPALLSELF")
            {
                this.objROR.qualruralcapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "QUALRURALCAPALLSPOUSE")
            {
                this.objROR.qualruralcapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The recalculated taxable income and the plain taxable income further down are
            // different keys and fields. Setting one leaves the other unchanged.
            if (fname.ToUpper() == "RECALCTAXABLEINCOMESELF")
            {
                this.objROR.recalctaxableincomeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RECALCTAXABLEINCOMESPOUSE")
            {
                this.objROR.recalctaxableincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            // RELIEFCASEIVLOSS and RELIEFCASEVLOSS differ by a single letter. Exact comparison
            // sends each to its own field, so a name spelled with one letter changed either moves
            // the figure to the other field or matches nothing.
            if (fname.ToUpper() == "RELIEFCASEIVLOSSSELF")
            {
                this.objROR.reliefcaseivlossself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELIEFCASEIVLOSSSPOUSE")
            {
                this.objROR.reliefcaseivlossspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELIEFCASEVLOSSSELF")
            {
                this.objROR.reliefcasevlossself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELIEFCASEVLOSSSPOUSE")
            {
                this.objROR.reliefcasevlossspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELINTPDAQCOMPEXTSELF")
            {
                // The EXT keys here and under REPAYTAXREFLOSS are compared as whole names. The
                // extended figure and the base figure are read on their own, and this method never
                // combines them.
                this.objROR.relintpdaqcompextself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELINTPDAQCOMPEXTSPOUSE")
            {
                this.objROR.relintpdaqcompextspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELINTPDAQCOMPSELF")
            {
                this.objROR.relintpdaqcompself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELINTPDAQCOMPSPOUSE")
            {
                this.objROR.relintpdaqcompspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELINTPDAQPSHIPSELF")
            {
                this.objROR.relintpdaqpshipself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELINTPDAQPSHIPSPOUSE")
            {
                this.objROR.relintpdaqpshipspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REPAYMENTTAXUSEDSELF")
            {
                this.objROR.repaymenttaxusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REPAYMENTTAXUSEDSPOUSE")
            {
                this.objROR.repaymenttaxusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REPAYTAXREFLOSSEXTSELF")
            {
                this.objROR.repaytaxreflossextself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REPAYTAXREFLOSSEXTSPOUSE")
            {
                this.objROR.repaytaxreflossextspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REPAYTAXREFLOSSSELF")
            {
                this.objROR.repaytaxreflossself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "REPAYTAXREFLOSSSPOUSE")
            {
                this.objROR.repaytaxreflossspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RFFLPGAINTAX23SELF")
            {
                this.objROR.rfflpgaintax23self = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RFFLPGAINTAX23SPOUSE")
            {
                this.objROR.rfflpgaintax23spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RFFLPPAYTTAX20SLEF")
            {
                this.objROR.rfflppayttax20self = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RFFLPPAYTTAX20SPOUSE")
            {
                this.objROR.rfflppayttax20spouse = Convert.ToDouble(fvalue.Trim());
            }
            // The digits inside these names are only part of the literal text. Nothing is computed
            // from them, and each key selects its field in the same way as any other.
            if (fname.ToUpper() == "RFFLPPAYTTAX23SELF")
            {
                this.objROR.rfflppayttax23self = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RFFLPPAYTTAX23SPOUSE")
            {
                this.objROR.rfflppayttax23spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RFOFFSHOREGAINTAX23SELF")
            {
                this.objROR.rfoffshoregaintax23self = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RFOFFSHOREGAINTAX23SPOUSE")
            {
                this.objROR.rfoffshoregaintax23spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RFOFFSHOREPAYTTAX20SELF")
            {
                this.objROR.rfoffshorepayttax20self = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RFOFFSHOREPAYTTAX20SPOUSE")
            {
                this.objROR.rfoffshorepayttax20spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RFOFFSHOREPAYTTAX23SELF")
            {
                this.objROR.rfoffshorepayttax23self = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RFOFFSHOREPAYTTAX23SPOUSE")
            {
                this.objROR.rfoffshorepayttax23spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RINGFENCEDIRTSELF")
            {
                // RINGFENCEDIRTSELF does not catch RINGFENCEEUDIRTSELF or RINGFENCEDIRTSEC256SELF
                // further down. Each of those three names fills a different field.
                this.objROR.ringfencedirtself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RINGFENCEDIRTSPOUSE")
            {
                this.objROR.ringfencedirtspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RINGFENCEEUDIRTSELF")
            {
                this.objROR.ringfenceeudirtself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RINGFENCEEUDIRTSPOUSE")
            {
                this.objROR.ringfenceeudirtspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The ring-fenced income, the total ring-fenced figure and the threshold amount are
            // read as three separate numbers. This method does not check that one lies within or
            // adds up to another.
            if (fname.ToUpper() == "RINGFENCEINCOMESELF")
            {
                this.objROR.ringfenceincomeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RINGFENCEINCOMESPOUSE")
            {
                this.objROR.ringfenceincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            // The leading letter is part of the key text. The S, T and Y COMPUTATION keys each go
            // to their own field, and nothing here relates their values.
            if (fname.ToUpper() == "SCOMPUTATIONSELF")
            {
                this.objROR.scomputationself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SCOMPUTATIONSPOUSE")
            {
                this.objROR.scomputationspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SIGBUILDINGSELF")
            {
                this.objROR.sigbuildingself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SIGBUILDINGSPOUSE")
            {
                this.objROR.sigbuildingspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "STALLIONFEEUSEDSELF")
            {
                this.objROR.stallionfeeusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "STALLIONFEEUSEDSPOUSE")
            {
                this.objROR.stallionfeeusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The taxable income read here is separate from the joint figure further down. A joint
            // return does not fill these per-person fields from it.
            if (fname.ToUpper() == "TAXABLEINCOMESELF")
            {
                this.objROR.taxableincomeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXABLEINCOMESPOUSE")
            {
                this.objROR.taxableincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXINGTRADEUSEDSELF")
            {
                this.objROR.taxingtradeusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXINGTRADEUSEDSPOUSE")
            {
                this.objROR.taxingtradeusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXLIABSECT485SELF")
            {
                this.objROR.taxliabsect485self = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXLIABSECT485SPOUSE")
            {
                this.objROR.taxliabsect485spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TCOMPUTATIONSELF")
            {
                this.objROR.tcomputationself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TCOMPUTATIONSPOUSE")
            {
                this.objROR.tcomputationspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TEMPLEBARACCCAPALLSELF")
            {
                this.objROR.templebaracccapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TEMPLEBARACCCAPALLSPOUSE")
            {
                this.objROR.templebaracccapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TEMPLEBARCAPALLSELF")
            {
                this.objROR.templebarcapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TEMPLEBARCAPALLSPOUSE")
            {
                this.objROR.templebarcapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TEMPLEBARDBLRENTSELF")
            {
                this.objROR.templebardblrentself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TEMPLEBARDBLRENTSPOUSE")
            {
                this.objROR.templebardblrentspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TERMINALLOSSSSELF")
            {
                this.objROR.terminallosssself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TERMINALLOSSSPOUSE")
            {
                this.objROR.terminallossspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "THIRDLEVELSELF")
            {
                this.objROR.thirdlevelself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "THIRDLEVELSPOUSE")
            {
                this.objROR.thirdlevelspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "THRESHOLDAMTRINGFENCESELF")
            {
                this.objROR.thresholdamtringfenceself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "THRESHOLDAMTRINGFENCESPOUSE")
            {
                this.objROR.thresholdamtringfencespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOTALCAPALLUSEDSELF")
            {
                // The total is read as supplied and is not summed from the capital allowance
                // fields set above. It can disagree with them, and this method will not detect
                // that.
                this.objROR.totalcapallusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOTALCAPALLUSEDSPOUSE")
            {
                this.objROR.totalcapallusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOTALRINGFENCESELF")
            {
                this.objROR.totalringfenceself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOTALRINGFENCESPOUSE")
            {
                this.objROR.totalringfencespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOWNRENEWACCCAPALLSELF")
            {
                this.objROR.townrenewacccapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOWNRENEWACCCAPALLSPOUSE")
            {
                this.objROR.townrenewacccapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOWNRENEWCAPALLSELF")
            {
                this.objROR.townrenewcapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOWNRENEWCAPALLSPOUSE")
            {
                this.objROR.townrenewcapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADESPECRELIEFSELF")
            {
                this.objROR.tradespecreliefself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADESPECRELIEFSPOUSE")
            {
                this.objROR.tradespecreliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADINGLOSSFWDSELF")
            {
                this.objROR.tradinglossfwdself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADINGLOSSFWDSPOUSE")
            {
                this.objROR.tradinglossfwdspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "URBRENEWACCCAPALLSELF")
            {
                this.objROR.urbrenewacccapallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "URBREACCCAPALLSPOUSE")
            {
                this.objROR.urbrenewacccapallspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "URBRENEWCAPALLUSEDSELF")
            {
                this.objROR.urbrenewcapallusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "URBRENEWCAPALLSPOUSE")
            {
                this.objROR.urbrenewcapallusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "URBRENEWDBLRENTALLSELF")
            {
                this.objROR.urbrenewdblrentallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "URBRENEWDBLRENTALLSPOUSE")
            {
                this.objROR.urbrenewdblrentallspouse = Convert.ToDouble(fvalue.Trim());
            }
            // This WDA group mirrors the BA group earlier key for key. The one addition is
            // WDAINDBUILDINGUSED, which has no BA counterpart in this list. The SPECIALPALL pair
            // appears later for both prefixes.
            if (fname.ToUpper() == "WDACONVALHOMEUSEDSELF")
            {
                this.objROR.wdaconvalhomeusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDACONVALHOMEUSEDSPOUSE")
            {
                this.objROR.wdaconvalhomeusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDAHOLIDAYCAMPUSEDSELF")
            {
                this.objROR.wdaholidaycampusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDAHOLIDAYCAMPUSEDSPOUSE")
            {
                this.objROR.wdaholidaycampusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDAHOSPITALUSEDSELF")
            {
                this.objROR.wdahospitalusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDAHOSPITALUSEDSPOUSE")
            {
                this.objROR.wdahospitalusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDAHOTELUSEDSELF")
            {
                this.objROR.wdahotelusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDAHOTELUSEDSPOUSE")
            {
                this.objROR.wdahotelusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDAINDBUILDINGUSEDSELF")
            {
                this.objROR.wdaindbuildingusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDAINDBUILDINGUSEDSPOUSE")
            {
                this.objROR.wdaindbuildingusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDAMENTALCAREUSEDSELF")
            {
                this.objROR.wdamentalcareusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDAMENTALCAREUSEDSPOUSE")
            {
                this.objROR.wdamentalcareusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDAMENTALCAREUSEDSELF")
            {
                this.objROR.wdamentalcareusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDANURSINGHOMEUSEDSELF")
            {
                this.objROR.wdanursinghomeusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDANURSINGHOMEUSEDSPOUSE")
            {
                this.objROR.wdanursinghomeusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDARESIDUNITUSEDSELF")
            {
                this.objROR.wdaresidunitusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDARESIDUNITUSEDSPOUSE")
            {
                this.objROR.wdaresidunitusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDASPORTINJCLINUSEDSELF")
            {
                this.objROR.wdasportinjclinusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDASPORTINJCLINUSEDSPOUSE")
            {
                this.objROR.wdasportinjclinusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WOODLANDFEEUSEDSELF")
            {
                this.objROR.woodlandfeeusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WOODLANDFEEUSEDSPOUSE")
            {
                this.objROR.woodlandfeeusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "YCOMPUTATIONSELF")
            {
                this.objROR.ycomputationself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "YCOMPUTATIONSPOUSE")
            {
                this.objROR.ycomputationspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXCESSRELIEFSELF")
            {
                this.objROR.excessreliefself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EXCESSRELIEFSPOUSE")
            {
                this.objROR.excessreliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RINGFENCEDIRTSEC256SELF")
            {
                this.objROR.ringfencedirtsec256self = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RINGFENCEDIRTSEC256SPOUSE")
            {
                this.objROR.ringfencedirtsec256spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BASPECIALPALLSELF")
            {
                this.objROR.baspecialballself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BASPECIALPALLSPOUSE")
            {
                this.objROR.baspecialballspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDASPECIALPALLSELF")
            {
                this.objROR.wdaspecialpallself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "WDASPECIALPALLSPOUSE")
            {
                this.objROR.wdaspecialpallspouse = Convert.ToDouble(fvalue.Trim());
            }
            // JOINTTAXABLEINC is the one key without a SELF and SPOUSE pair. It holds a single
            // figure for both, so no spouse variant is read.
            if (fname.ToUpper() == "JOINTTAXABLEINC")
            {
                this.objROR.jointtaxableinc = Convert.ToDouble(fvalue.Trim());
            }
            // Every key must be written fully in upper case. The name is upper-cased before each
            // comparison, so a literal containing any lower-case letter could never be equal to
            // it.
            if (fname.ToUpper() == "EMPINVESTRELSELF")
            {
                this.objROR.empinvestrelself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EMPINVESTRELSPOUSE")
            {
                this.objROR.empinvestrelspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "S823AFOREIGNSTATESELF")
            {
                // ToUpper leaves digits unchanged, so a key that mixes digits and letters still
                // matches in any letter case. For example "s823aForeignStateSelf" reaches
                // s823aforeignstateself.
                this.objROR.s823aforeignstateself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "S823AFOREIGNSTATESPOUSE")
            {
                this.objROR.s823aforeignstatespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEC272AVIATIONSERVICESSELF")
            {
                this.objROR.sec272aviationservicesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEC272AVIATIONSERVICESSPOUSE")
            {
                this.objROR.sec272aviationservicesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEC372REFURBISHMENTOFPREMISESSELF")
            {
                // SEC372REFURBISHMENTOFPREMISES and SEC372AADRESIDENTIALACCOMMODATION share the
                // SEC372 start but are matched as whole names into separate fields.
                this.objROR.sec372refurbishmentofpremisesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEC372REFURBISHMENTOFPREMISESSPOUSE")
            {
                this.objROR.sec372refurbishmentofpremisesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BAAVIATIONSERVICESSELF")
            {
                // BAAVIATIONSERVICES and SEC272AVIATIONSERVICES above share a suffix but are
                // independent keys. A value sent under one never appears in the other's field.
                this.objROR.baaviationservicesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BAAVIATIONSERVICESSPOUSE")
            {
                this.objROR.baaviationservicesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEC284WEARNTEARALLOWSELF")
            {
                this.objROR.sec284wearntearallowself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEC284WEARNTEARALLOWSPOUSE")
            {
                this.objROR.sec284wearntearallowspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEC288BALANCINGALLOWNCHARGESSELF")
            {
                this.objROR.sec288balancingallownchargesself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEC288BALANCINGALLOWNCHARGESSPOUSE")
            {
                this.objROR.sec288balancingallownchargesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEC382ABRESIDENTIALACCOMMODATIONSELF")
            {
                // Long names follow the same rule as short ones. The full upper-cased name is
                // compared character for character, with no truncation or length limit.
                this.objROR.sec382abresidentialaccommodationself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEC382ABRESIDENTIALACCOMMODATIONSPOUSE")
            {
                this.objROR.sec382abresidentialaccommodationspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEC372AADRESIDENTIALACCOMMODATIONSELF")
            {
                this.objROR.sec372aadresidentialaccommodationself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEC372AADRESIDENTIALACCOMMODATIONSPOUSE")
            {
                this.objROR.sec372aadresidentialaccommodationspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHILDCAREFITNESSCENTRESELF")
            {
                this.objROR.childcarefitnesscentreself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CHILDCAREFITNESSCENTRESPOUSE")
            {
                this.objROR.childcarefitnesscentrespouse = Convert.ToDouble(fvalue.Trim());
            }
            // Each gain key in this group has its own field. A value under one key never fills a
            // neighbouring one, and each is parsed under the same rules as every other branch.
            if (fname.ToUpper() == "RFOFFSHOREGAINTAX60SELF")
            {
                this.objROR.rfoffshoregaintax60self = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RFOFFSHOREGAINTAX60SPOUSE")
            {
                this.objROR.rfoffshoregaintax60spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RFOFFSHOREGAINTAX80SELF")
            {
                this.objROR.rfoffshoregaintax80self = Convert.ToDouble(fvalue.Trim());
            }
            // This is the last comparison. The method then ends without reporting whether any key
            // matched, so the only way to tell a stored figure from an ignored name is to inspect
            // objROR.
            if (fname.ToUpper() == "RFOFFSHOREGAINTAX80SPOUSE")
            {
                this.objROR.rfoffshoregaintax80spouse = Convert.ToDouble(fvalue.Trim());
            }

        }
    }
}
