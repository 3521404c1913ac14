#pragma warning disable 1591

using System;

namespace Personal_TAX {
    partial class frmImportBrw : frm_Master {
       /// <summary>
       /// Copies one imported name/value pair onto objROR and counts it when the value is filled.
       /// fname picks the target field by whole-string equality after upper-casing, so
       /// "TaxableIncomeSelf" and "TAXABLEINCOMESELF" reach the same field. A name with surrounding
       /// spaces, or any other spelling, matches nothing and leaves objROR untouched without error.
       /// ToUpper uses the current culture: under Turkish culture, lower-case 'i' becomes a dotted
       /// capital, so a lower-case name such as "taxableincomeself" matches no check. Precondition:
       /// neither argument may be null, since both are dereferenced before any check would catch
       /// it.
       /// </summary>
       private void AddRORTable(string fname, string fvalue)
        {
            // The count rises for any non-empty value before the name is looked at. Unrecognised
            // names, and values that later fail to parse, are counted as filled too. A value made
            // only of spaces also counts here, even though it trims to empty further down.
            if (fvalue != "")
            {
                attributeCount++;
            }
            // Boolean text is mapped in any casing, so "true", "True" and "TRUE" all become "Yes".
            // The mapping happens before name matching, so every check below sees the mapped text
            // rather than the original value.
            if (fvalue.ToUpper() == "TRUE")
                fvalue = "Yes";
            if (fvalue.ToUpper() == "FALSE")
                fvalue = "No";
            if (fvalue.Trim() == "") { return; }


            if (fname.ToUpper() == "RECALCULATEDINCOMESELF") { objROR.recalculatedincomeself = Convert.ToDouble(fvalue.Trim()); }  
            // Every figure is a SELF/SPOUSE pair writing two separate fields. Importing the
            // spouse's figure never overwrites the taxpayer's, and either can be present without
            // the other. Any field whose name is not supplied keeps whatever objROR already held.
            if (fname.ToUpper() == "RECALCULATEDINCOMESPOUSE") { objROR.recalculatedincomespouse = Convert.ToDouble(fvalue.Trim()); }              
            // Names are compared whole, not by prefix. "TAXABLEINCOME2ANOTAPPLYSELF" and
            // "TAXABLEINCOMESELF" share a start but reach different fields, so any renaming must
            // keep the full spellings distinct.
            if (fname.ToUpper() == "TAXABLEINCOME2ANOTAPPLYSELF") { objROR.taxableincome2anotapplyself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "TAXABLEINCOME2ANOTAPPLYSPOUSE") { objROR.taxableincome2anotapplyspouse = Convert.ToDouble(fvalue.Trim()); }  
            // These are independent ifs with no else, so every comparison runs on every call, each
            // upper-casing fname afresh. After a match the later checks simply fail to match.
            // Collapsing them into else-if or a switch keeps the result only while no name is
            // listed twice.
            if (fname.ToUpper() == "ADJUSTEDINCOMESELF") { objROR.adjustedincomeself = Convert.ToDouble(fvalue.Trim()); }              
            // A name that arrives more than once in the same import overwrites the field each
            // time, so the last pair read wins.
            if (fname.ToUpper() == "ADJUSTEDINCOMESPOUSE") { objROR.adjustedincomespouse = Convert.ToDouble(fvalue.Trim()); }               
            // AGGSPECIFIEDRELIEF is read as one imported figure. It is not built here from the
            // individual relief figures further down, so importing those figures alone leaves this
            // field as it was.
            if (fname.ToUpper() == "AGGSPECIFIEDRELIEFSELF") { objROR.aggspecifiedreliefself = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "AGGSPECIFIEDRELIEFSPOUSE") { objROR.aggspecifiedreliefspouse = Convert.ToDouble(fvalue.Trim()); }             
            // The BA and WDA names share stems, for example BAHOTELUSED here and WDAHOTELUSED
            // further down, yet fill different fields. A value sent under one prefix never fills
            // the other.
            if (fname.ToUpper() == "BACONVALHOMEUSEDSELF") { objROR.baconvalhomeusedself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "BACONVALHOMEUSEDSPOUSE") { objROR.baconvalhomeusedspouse = Convert.ToDouble(fvalue.Trim()); }          
            if (fname.ToUpper() == "BAHOLIDAYCAMPUSEDSELF") { objROR.baholidaycampusedself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "BAHOLIDAYCAMPUSEDSPOUSE") { objROR.baholidaycampusedspouse = Convert.ToDouble(fvalue.Trim()); }            
            // Traced example: the pair ("BaHospitalUsedSelf", "2500") raises the count, skips both
            // boolean mappings and survives the blank check. It then fails every comparison except
            // this one and stores 2500 in bahospitalusedself. bahospitalusedspouse and the
            // WDAHOSPITALUSED fields further down are not touched.
            if (fname.ToUpper() == "BAHOSPITALUSEDSELF") { objROR.bahospitalusedself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "BAHOSPITALUSEDSPOUSE") { objROR.bahospitalusedspouse = Convert.ToDouble(fvalue.Trim()); }            
            if (fname.ToUpper() == "BAHOTELUSEDSELF") { objROR.bahotelusedself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "BAHOTELUSEDSPOUSE") { objROR.bahotelusedspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "BAMENTALCAREUSEDSELF") { objROR.bamentalcareusedself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "BAMENTALCAREUSEDSPOUSE") { objROR.bamentalcareusedspouse = Convert.ToDouble(fvalue.Trim()); }          
            if (fname.ToUpper() == "BANURSINGHOMEUSEDSELF") { objROR.banursinghomeusedself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "BANURSINGHOMEUSEDSPOUSE") { objROR.banursinghomeusedspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "BARESIDUNITUSEDSELF") { objROR.baresidunitusedself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "BARESIDUNITUSEDSPOUSE") { objROR.baresidunitusedspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "BASPORTINJCLINUSEDSELF") { objROR.basportinjclinusedself = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "BASPORTINJCLINUSEDSPOUSE") { objROR.basportinjclinusedspouse = Convert.ToDouble(fvalue.Trim()); }               
            // Text is parsed only inside a matching branch. A malformed value sent under a name
            // that matches nothing raises no error and changes no field, though it has already
            // been counted.
            if (fname.ToUpper() == "BESRELIEFSELF") { objROR.besreliefself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "BESRELIEFSPOUSE") { objROR.besreliefspouse = Convert.ToDouble(fvalue.Trim()); }              
            // Spaces around the value are harmless. The pair ("CarParkCapAllSpouse", " 750.25 ")
            // trims to 750.25 and sets carparkcapallspouse, while carparkcapallself keeps whatever
            // it held before.
            if (fname.ToUpper() == "CARPARKCAPALLSELF") { objROR.carparkcapallself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "CARPARKCAPALLSPOUSE") { objROR.carparkcapallspouse = Convert.ToDouble(fvalue.Trim()); }            
            if (fname.ToUpper() == "CARRYFWDEXCESSRELSELF") { objROR.carryfwdexcessrelself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "CARRYFWDEXCESSRELSPOUSE") { objROR.carryfwdexcessrelspouse = Convert.ToDouble(fvalue.Trim()); }              
            // No range or sign check is applied to any figure. Whatever parses is stored as is, so
            // "-500" stores -500 and "0" stores 0, the same as a real amount.
            if (fname.ToUpper() == "CARRYFWDLOSSSELF") { objROR.carryfwdlossself = Convert.ToDouble(fvalue.Trim()); }            
            if (fname.ToUpper() == "CARRYFWDLOSSSPOUSE") { objROR.carryfwdlossspouse = Convert.ToDouble(fvalue.Trim()); }             
            // CASEVCAPALL and OTHERCASEVCAPALL, further down, share the tail CASEVCAPALL. Only
            // whole names compare equal, so OTHERCASEVCAPALLSELF never fills casevcapallself.
            if (fname.ToUpper() == "CASEVCAPALLSELF") { objROR.casevcapallself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "CASEVCAPALLSPOUSE") { objROR.casevcapallspouse = Convert.ToDouble(fvalue.Trim()); }             
            // The CASEVLOSS names here, OTHERCASEVLOSS and RELIEFCASEVLOSS further down form three
            // separate families of keys. A value sent under one family stays in that family's
            // field.
            if (fname.ToUpper() == "CASEVLOSSSELF") { objROR.casevlossself = Convert.ToDouble(fvalue.Trim()); }           
            if (fname.ToUpper() == "CASEVLOSSSPOUSE") { objROR.casevlossspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "CHILDCARESELF") { objROR.childcareself = Convert.ToDouble(fvalue.Trim()); }            
            if (fname.ToUpper() == "CHILDCARESPOUSE") { objROR.childcarespouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "CLAWBACKRELIEFSELF") { objROR.clawbackreliefself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "CLAWBACKRELIEFSPOUSE") { objROR.clawbackreliefspouse = Convert.ToDouble(fvalue.Trim()); }             
            // CUSTHSECAPALL and CUSTHSEDBLRENT share the CUSTHSE start but are separate whole
            // keys, each with its own SELF and SPOUSE field.
            if (fname.ToUpper() == "CUSTHSECAPALLSELF") { objROR.custhsecapallself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "CUSTHSECAPALLSPOUSE") { objROR.custhsecapallspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "CUSTHSEDBLRENTSELF") { objROR.custhsedblrentself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "CUSTHSEDBLRENTSPOUSE") { objROR.custhsedblrentspouse = Convert.ToDouble(fvalue.Trim()); }              
            // The parse accepts exponent notation, so a donation written as "2.5E3" stores 2500.
            // It does not accept a currency symbol: text such as "€250" throws FormatException out
            // of this method. By then attributeCount has already been raised, and the field is
            // left unchanged.
            if (fname.ToUpper() == "DONATAPPROVBODIESSELF") { objROR.donatapprovbodiesself = Convert.ToDouble(fvalue.Trim()); }          
            if (fname.ToUpper() == "DONATAPPROVBODIESSPOUSE") { objROR.donatapprovbodiesspouse = Convert.ToDouble(fvalue.Trim()); }            
            if (fname.ToUpper() == "DONATSPORTSELF") { objROR.donatsportself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "DONATSPORTSPOUSE") { objROR.donatsportspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "ENTAREACAPALLSELF") { objROR.entareacapallself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "ENTAREACAPALLSPOUSE") { objROR.entareacapallspouse = Convert.ToDouble(fvalue.Trim()); }               
            // Each call writes at most one field, so a parse failure on one pair cannot undo
            // fields set by earlier calls. An import that stops at an exception leaves objROR
            // holding every figure read before it and nothing after.
            if (fname.ToUpper() == "EXBOOKUSEDSELF") { objROR.exbookusedself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "EXBOOKUSEDSPOUSE") { objROR.exbookusedspouse = Convert.ToDouble(fvalue.Trim()); }              
            // EXINCPATENTUSED and EXPATENTUSED, a few keys down, differ only by the inner INC and
            // fill separate fields.
            if (fname.ToUpper() == "EXINCPATENTUSEDSELF") { objROR.exincpatentusedself = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "EXINCPATENTUSEDSPOUSE") { objROR.exincpatentusedspouse = Convert.ToDouble(fvalue.Trim()); }             
            // EXMININGUSEDSEC143SELF and EXMININGUSEDSELF are both checked. Because matching is
            // exact equality, each reaches only its own field, and the longer key is not also
            // caught by the shorter one.
            if (fname.ToUpper() == "EXMININGUSEDSEC143SELF") { objROR.exminingusedsec143self = Convert.ToDouble(fvalue.Trim()); }          
            if (fname.ToUpper() == "EXMININGUSEDSEC143SPOUSE") { objROR.exminingusedsec143spouse = Convert.ToDouble(fvalue.Trim()); }            
            if (fname.ToUpper() == "EXMININGUSEDSELF") { objROR.exminingusedself = Convert.ToDouble(fvalue.Trim()); }            
            if (fname.ToUpper() == "EXMININGUSEDSPOUSE") { objROR.exminingusedspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "EXMUSICALUSEDSELF") { objROR.exmusicalusedself = Convert.ToDouble(fvalue.Trim()); }           
            if (fname.ToUpper() == "EXMUSICALUSEDSPOUSE") { objROR.exmusicalusedspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "EXPAINTINGUSEDSELF") { objROR.expaintingusedself = Convert.ToDouble(fvalue.Trim()); }                
            if (fname.ToUpper() == "EXPAINTINGUSEDSPOUSE") { objROR.expaintingusedspouse = Convert.ToDouble(fvalue.Trim()); }                
            if (fname.ToUpper() == "EXPATENTUSEDSELF") { objROR.expatentusedself = Convert.ToDouble(fvalue.Trim()); }                
            if (fname.ToUpper() == "EXPATENTUSEDSPOUSE") { objROR.expatentusedspouse = Convert.ToDouble(fvalue.Trim()); }                
            if (fname.ToUpper() == "EXPLAYUSEDSELF") { objROR.explayusedself = Convert.ToDouble(fvalue.Trim()); }                
            if (fname.ToUpper() == "EXPLAYUSEDSPOUSE") { objROR.explayusedspouse = Convert.ToDouble(fvalue.Trim()); }                
            // EXPROFGREYHOUNDUSED, EXPROFSTALLFEEUSED and EXPROFWOODLANDUSED each have a
            // look-alike later in the list: GREYHOUNDFEEUSED, STALLIONFEEUSED and WOODLANDFEEUSED.
            // The look-alikes are distinct keys with their own fields, so importing one of a pair
            // never sets the other.
            if (fname.ToUpper() == "EXPROFGREYHOUNDUSEDSELF") { objROR.exprofgreyhoundusedself = Convert.ToDouble(fvalue.Trim()); }          
            if (fname.ToUpper() == "EXPROFGREYHOUNDUSEDSPOUSE") { objROR.exprofgreyhoundusedspouse = Convert.ToDouble(fvalue.Trim()); }          
            if (fname.ToUpper() == "EXPROFSTALLFEEUSEDSELF") { objROR.exprofstallfeeusedself = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "EXPROFSTALLFEEUSEDSPOUSE") { objROR.exprofstallfeeusedspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "EXPROFWOODLANDUSEDSELF") { objROR.exprofwoodlandusedself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "EXPROFWOODLANDUSEDSPOUSE") { objROR.exprofwoodlandusedspouse = Convert.ToDouble(fvalue.Trim()); }                
            if (fname.ToUpper() == "EXSCULPTUREUSEDSELF") { objROR.exsculptureusedself = Convert.ToDouble(fvalue.Trim()); }                
            if (fname.ToUpper() == "EXSCULPTUREUSEDSPOUSE") { objROR.exsculptureusedspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "GREYHOUNDFEEUSEDSELF") { objROR.greyhoundfeeusedself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "GREYHOUNDFEEUSEDSPOUSE") { objROR.greyhoundfeeusedspouse = Convert.ToDouble(fvalue.Trim()); }              
            // Negative amounts need a leading minus sign. Parentheses, as in "(500)", and a
            // trailing sign, as in "500-", are not accepted by the parse and throw
            // FormatException.
            if (fname.ToUpper() == "INVESTFILMSELF") { objROR.investfilmself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "INVESTFILMSPOUSE") { objROR.investfilmspouse = Convert.ToDouble(fvalue.Trim()); }          
            if (fname.ToUpper() == "LESSORSRELIEFSELF") { objROR.lessorsreliefself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "LESSORSRELIEFSPOUSE") { objROR.lessorsreliefspouse = Convert.ToDouble(fvalue.Trim()); }           
            // MAXRELIEFALLOW is stored like any other figure. Nothing in this method compares
            // other relief figures against it or caps them by it.
            if (fname.ToUpper() == "MAXRELIEFALLOWSELF") { objROR.maxreliefallowself = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "MAXRELIEFALLOWSPOUSE") { objROR.maxreliefallowspouse = Convert.ToDouble(fvalue.Trim()); }              
            // The ACC names pair off with plain ones: MIDSHANNONACCCAPALL with MIDSHANNONCAPALL
            // here, and likewise for TEMPLEBAR, TOWNRENEW and QUALRURAL further down. Both members
            // of each pair are whole keys, so each keeps its own field.
            if (fname.ToUpper() == "MIDSHANNONACCCAPALLSELF") { objROR.midshannonacccapallself = Convert.ToDouble(fvalue.Trim()); }           
            if (fname.ToUpper() == "MIDSHANNONACCCAPALLSPOUSE") { objROR.midshannonacccapallspouse = Convert.ToDouble(fvalue.Trim()); }           
            if (fname.ToUpper() == "MIDSHANNONCAPALLSELF") { objROR.midshannoncapallself = Convert.ToDouble(fvalue.Trim()); }          
            if (fname.ToUpper() == "MIDSHANNONCAPALLSPOUSE") { objROR.midshannoncapallspouse = Convert.ToDouble(fvalue.Trim()); }         
            if (fname.ToUpper() == "OTHERCASEVCAPALLSELF") { objROR.othercasevcapallself = Convert.ToDouble(fvalue.Trim()); }          
            if (fname.ToUpper() == "OTHERCASEVCAPSPOUSE") { objROR.othercasevcapallspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "OTHERCASEVLOSSSELF") { objROR.othercasevlossself = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "OTHERCASEVLOSSSPOUSE") { objROR.othercasevlossspouse = Convert.ToDouble(fvalue.Trim()); }              
            // OTHERTRADESPECRELIEF and OTHERTRADINGLOSSFWD here have plain counterparts,
            // TRADESPECRELIEF and TRADINGLOSSFWD, near the end. The OTHER forms never fill the
            // plain fields, and the plain names never fill these.
            if (fname.ToUpper() == "OTHERTRADESPECRELIEFSELF") { objROR.othertradespecreliefself = Convert.ToDouble(fvalue.Trim()); }          
            if (fname.ToUpper() == "OTHERTRADESPECRELIEFSPOUSE") { objROR.othertradespecreliefspouse = Convert.ToDouble(fvalue.Trim()); }           
            if (fname.ToUpper() == "OTHERTRADINGLOSSFWDSELF") { objROR.othertradinglossfwdself = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "OTHERTRADINGLOSSFWDSPOUSE") { objROR.othertradinglossfwdspouse = Convert.ToDouble(fvalue.Trim()); }              
            // The parse accepts the current culture's group separators, so under an English
            // culture "12,500" stores 12500 here rather than failing.
            if (fname.ToUpper() == "OTHERURBANDBLRENTSELF") { objROR.otherurbandblrentself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "OTHERURBANDBLRENTSPOUSE") { objROR.otherurbandblrentspouse = Convert.ToDouble(fvalue.Trim()); }           
            if (fname.ToUpper() == "OTHERURBANRENEWALSELF") { objROR.otherurbanrenewalself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "OTHERURBANRENEWALSPOUSE") { objROR.otherurbanrenewalspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "OVERSHOPCAPALLSELF") { objROR.overshopcapallself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "OVERSHOPCAPALLSPOUSE") { objROR.overshopcapallspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "PARKRIDEFACCAPALLSELF") { objROR.parkridefaccapallself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "PARKRIDEFACCAPALLSPOUSE") { objROR.parkridefaccapallspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "PARKRIDESCHCAPALLSELF") { objROR.parkrideschcapallself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "PARKRIDESCHCAPALLSPOUSE") { objROR.parkrideschcapallspouse = Convert.ToDouble(fvalue.Trim()); }              
            // QUALAREASACCCAPALL differs from QUALRESACCCAPALL and QUALRURALACCCAPALL only in its
            // middle part. All three pairs are separate keys with separate fields.
            if (fname.ToUpper() == "QUALAREASACCCAPALLSELF") { objROR.qualareasacccapallself = Convert.ToDouble(fvalue.Trim()); }           
            if (fname.ToUpper() == "QUALAREASACCCAPALLSPOUSE") { objROR.qualareasacccapallspouse = Convert.ToDouble(fvalue.Trim()); }            
            // QUALRESACCCAPALL and QUALRESCAPALL differ only by the inner ACC. Each is a separate
            // exact key, so a value sent under one never reaches the other's field.
            if (fname.ToUpper() == "QUALRESACCCAPALLSELF") { objROR.qualresacccapallself = Convert.ToDouble(fvalue.Trim()); }            
            if (fname.ToUpper() == "QUALRESACCCAPALLSPOUSE") { objROR.qualresacccapallspouse = Convert.ToDouble(fvalue.Trim()); }            
            if (fname.ToUpper() == "QUALRESCAPALLSELF") { objROR.qualrescapallself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "QUALRESCAPALLSPOUSE") { objROR.qualrescapallspouse = Convert.ToDouble(fvalue.Trim()); }              
            // The double-rent names are not spelt alike: QUALRESDBLRENTALL and URBRENEWDBLRENTALL
            // end in ALL, while CUSTHSEDBLRENT, OTHERURBANDBLRENT and TEMPLEBARDBLRENT do not.
            // With exact matching, a pair sent as QUALRESDBLRENTSELF matches nothing and is
            // dropped without error, though it still raises attributeCount.
            if (fname.ToUpper() == "QUALRESDBLRENTALLSELF") { objROR.qualresdblrentallself = Convert.ToDouble(fvalue.Trim()); }          
            if (fname.ToUpper() == "QUALRESDBLRENTALLSPOUSE") { objROR.qualresdblrentallspouse = Convert.ToDouble(fvalue.Trim()); }           
            if (fname.ToUpper() == "QUALRURALACCCAPALLSELF") { objROR.qualruralacccapallself = Convert.ToDouble(fvalue.Trim()); }           
            if (fname.ToUpper() == "QUALRURALACCCAPALLSPOUSE") { objROR.qualruralacccapallspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "QUALRURALCAPALLSELF") { objROR.qualruralcapallself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "QUALRURALCAPALLSPOUSE") { objROR.qualruralcapallspouse = Convert.ToDouble(fvalue.Trim()); }               
            // RECALCTAXABLEINCOME is a separate key from RECALCULATEDINCOME near the top and from
            // TAXABLEINCOME below. Each is stored as imported; none is computed from another in
            // this method.
            if (fname.ToUpper() == "RECALCTAXABLEINCOMESELF") { objROR.recalctaxableincomeself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "RECALCTAXABLEINCOMESPOUSE") { objROR.recalctaxableincomespouse = Convert.ToDouble(fvalue.Trim()); }              
            // RELIEFCASEIVLOSS and RELIEFCASEVLOSS differ by a single letter. Each is its own key,
            // so a value imported under one never lands in the other's field.
            if (fname.ToUpper() == "RELIEFCASEIVLOSSSELF") { objROR.reliefcaseivlossself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "RELIEFCASEIVLOSSSPOUSE") { objROR.reliefcaseivlossspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "RELIEFCASEVLOSSSELF") { objROR.reliefcasevlossself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "RELIEFCASEVLOSSSPOUSE") { objROR.reliefcasevlossspouse = Convert.ToDouble(fvalue.Trim()); }             
            // RELINTPDAQCOMPEXT and RELINTPDAQCOMP are distinct exact keys. The EXT form does not
            // also fill the shorter key's field.
            if (fname.ToUpper() == "RELINTPDAQCOMPEXTSELF") { objROR.relintpdaqcompextself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "RELINTPDAQCOMPEXTSPOUSE") { objROR.relintpdaqcompextspouse = Convert.ToDouble(fvalue.Trim()); }           
            if (fname.ToUpper() == "RELINTPDAQCOMPSELF") { objROR.relintpdaqcompself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "RELINTPDAQCOMPSPOUSE") { objROR.relintpdaqcompspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "RELINTPDAQPSHIPSELF") { objROR.relintpdaqpshipself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "RELINTPDAQPSHIPSPOUSE") { objROR.relintpdaqpshipspouse = Convert.ToDouble(fvalue.Trim()); }              
            // REPAYMENTTAXUSED is separate from the REPAYTAXREFLOSS keys just below, and none of
            // them shares a field with another.
            if (fname.ToUpper() == "REPAYMENTTAXUSEDSELF") { objROR.repaymenttaxusedself = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "REPAYMENTTAXUSEDSPOUSE") { objROR.repaymenttaxusedspouse = Convert.ToDouble(fvalue.Trim()); }             
            // REPAYTAXREFLOSSEXT and REPAYTAXREFLOSS are distinct exact keys, matched whole like
            // every other name here.
            if (fname.ToUpper() == "REPAYTAXREFLOSSEXTSELF") { objROR.repaytaxreflossextself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "REPAYTAXREFLOSSEXTSPOUSE") { objROR.repaytaxreflossextspouse = Convert.ToDouble(fvalue.Trim()); }          
            if (fname.ToUpper() == "REPAYTAXREFLOSSSELF") { objROR.repaytaxreflossself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "REPAYTAXREFLOSSSPOUSE") { objROR.repaytaxreflossspouse = Convert.ToDouble(fvalue.Trim()); }             
            // The digits inside these RF names are part of the key. Names differing only in those
            // digits fill different fields, and a value never spills across to another.
            if (fname.ToUpper() == "RFFLPGAINTAX23SELF") { objROR.rfflpgaintax23self = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "RFFLPGAINTAX23SPOUSE") { objROR.rfflpgaintax23spouse = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "RFFLPPAYTTAX20SLEF") { objROR.rfflppayttax20self = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "RFFLPPAYTTAX20SPOUSE") { objROR.rfflppayttax20spouse = Convert.ToDouble(fvalue.Trim()); }               
            // PAYTTAX and GAINTAX names with the same digits are separate keys, so each keeps its
            // own field for the taxpayer and for the spouse.
            if (fname.ToUpper() == "RFFLPPAYTTAX23SELF") { objROR.rfflppayttax23self = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "RFFLPPAYTTAX23SPOUSE") { objROR.rfflppayttax23spouse = Convert.ToDouble(fvalue.Trim()); }              
            // The RFOFFSHORE names repeat the RFFLP pattern above with a different stem. Values
            // under one stem never fill the other stem's fields.
            if (fname.ToUpper() == "RFOFFSHOREGAINTAX23SELF") { objROR.rfoffshoregaintax23self = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "RFOFFSHOREGAINTAX23SPOUSE") { objROR.rfoffshoregaintax23spouse = Convert.ToDouble(fvalue.Trim()); }           
            if (fname.ToUpper() == "RFOFFSHOREPAYTTAX20SELF") { objROR.rfoffshorepayttax20self = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "RFOFFSHOREPAYTTAX20SPOUSE") { objROR.rfoffshorepayttax20spouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "RFOFFSHOREPAYTTAX23SELF") { objROR.rfoffshorepayttax23self = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "RFOFFSHOREPAYTTAX23SPOUSE") { objROR.rfoffshorepayttax23spouse = Convert.ToDouble(fvalue.Trim()); }               
            // RINGFENCEDIRT is matched separately from RINGFENCEEUDIRT just below and from
            // RINGFENCEDIRTSEC256 further down. All three keep their own fields.
            if (fname.ToUpper() == "RINGFENCEDIRTSELF") { objROR.ringfencedirtself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "RINGFENCEDIRTSPOUSE") { objROR.ringfencedirtspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "RINGFENCEEUDIRTSELF") { objROR.ringfenceeudirtself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "RINGFENCEEUDIRTSPOUSE") { objROR.ringfenceeudirtspouse = Convert.ToDouble(fvalue.Trim()); }              
            // RINGFENCEINCOME, THRESHOLDAMTRINGFENCE and TOTALRINGFENCE, the last two further
            // down, are each imported as given. This method never sums other figures into
            // totalringfenceself or checks one of these against another.
            if (fname.ToUpper() == "RINGFENCEINCOMESELF") { objROR.ringfenceincomeself = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "RINGFENCEINCOMESPOUSE") { objROR.ringfenceincomespouse = Convert.ToDouble(fvalue.Trim()); }              
            // SCOMPUTATION here and TCOMPUTATION and YCOMPUTATION further down differ only in
            // their first letter. A name with the wrong one of these letters does not fail: it
            // stores the figure in the other key's field.
            if (fname.ToUpper() == "SCOMPUTATIONSELF") { objROR.scomputationself = Convert.ToDouble(fvalue.Trim()); }                
            if (fname.ToUpper() == "SCOMPUTATIONSPOUSE") { objROR.scomputationspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "SIGBUILDINGSELF") { objROR.sigbuildingself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "SIGBUILDINGSPOUSE") { objROR.sigbuildingspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "STALLIONFEEUSEDSELF") { objROR.stallionfeeusedself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "STALLIONFEEUSEDSPOUSE") { objROR.stallionfeeusedspouse = Convert.ToDouble(fvalue.Trim()); }              
            // TAXABLEINCOME is stored as imported, alongside TAXABLEINCOME2ANOTAPPLY and
            // RECALCTAXABLEINCOME. This method never adds, compares or derives one from another.
            if (fname.ToUpper() == "TAXABLEINCOMESELF") { objROR.taxableincomeself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "TAXABLEINCOMESPOUSE") { objROR.taxableincomespouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "TAXINGTRADEUSEDSELF") { objROR.taxingtradeusedself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "TAXINGTRADEUSEDSPOUSE") { objROR.taxingtradeusedspouse = Convert.ToDouble(fvalue.Trim()); }             
            // The section digits are part of the key. TAXLIABSECT485SELF matches, while the same
            // name with a space inside or a different number matches nothing.
            if (fname.ToUpper() == "TAXLIABSECT485SELF") { objROR.taxliabsect485self = Convert.ToDouble(fvalue.Trim()); }            
            if (fname.ToUpper() == "TAXLIABSECT485SPOUSE") { objROR.taxliabsect485spouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "TCOMPUTATIONSELF") { objROR.tcomputationself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "TCOMPUTATIONSPOUSE") { objROR.tcomputationspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "TEMPLEBARACCCAPALLSELF") { objROR.templebaracccapallself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "TEMPLEBARACCCAPALLSPOUSE") { objROR.templebaracccapallspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "TEMPLEBARCAPALLSELF") { objROR.templebarcapallself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "TEMPLEBARCAPALLSPOUSE") { objROR.templebarcapallspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "TEMPLEBARDBLRENTSELF") { objROR.templebardblrentself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "TEMPLEBARDBLRENTSPOUSE") { objROR.templebardblrentspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "TERMINALLOSSSSELF") { objROR.terminallosssself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "TERMINALLOSSSPOUSE") { objROR.terminallossspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "THIRDLEVELSELF") { objROR.thirdlevelself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "THIRDLEVELSPOUSE") { objROR.thirdlevelspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "THRESHOLDAMTRINGFENCESELF") { objROR.thresholdamtringfenceself = Convert.ToDouble(fvalue.Trim()); }         
            if (fname.ToUpper() == "THRESHOLDAMTRINGFENCESPOUSE") { objROR.thresholdamtringfencespouse = Convert.ToDouble(fvalue.Trim()); }          
            // TOTALCAPALLUSED is imported as one figure. It is not recomputed from the individual
            // CAPALL figures, which stay independent of it.
            if (fname.ToUpper() == "TOTALCAPALLUSEDSELF") { objROR.totalcapallusedself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "TOTALCAPALLUSEDSPOUSE") { objROR.totalcapallusedspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "TOTALRINGFENCESELF") { objROR.totalringfenceself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "TOTALRINGFENCESPOUSE") { objROR.totalringfencespouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "TOWNRENEWACCCAPALLSELF") { objROR.townrenewacccapallself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "TOWNRENEWACCCAPALLSPOUSE") { objROR.townrenewacccapallspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "TOWNRENEWCAPALLSELF") { objROR.townrenewcapallself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "TOWNRENEWCAPALLSPOUSE") { objROR.townrenewcapallspouse = Convert.ToDouble(fvalue.Trim()); }                
            // A zero is stored like any other value. ("TradeSpecReliefSelf", "0") sets the field
            // to 0 and replaces any earlier non-zero figure, whereas an empty value returns early
            // and keeps the earlier figure.
            if (fname.ToUpper() == "TRADESPECRELIEFSELF") { objROR.tradespecreliefself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "TRADESPECRELIEFSPOUSE") { objROR.tradespecreliefspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "TRADINGLOSSFWDSELF") { objROR.tradinglossfwdself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "TRADINGLOSSFWDSPOUSE") { objROR.tradinglossfwdspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "URBRENEWACCCAPALLSELF") { objROR.urbrenewacccapallself = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "URBREACCCAPALLSPOUSE") { objROR.urbrenewacccapallspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "URBRENEWCAPALLUSEDSELF") { objROR.urbrenewcapallusedself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "URBRENEWCAPALLSPOUSE") { objROR.urbrenewcapallusedspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "URBRENEWDBLRENTALLSELF") { objROR.urbrenewdblrentallself = Convert.ToDouble(fvalue.Trim()); }                
            if (fname.ToUpper() == "URBRENEWDBLRENTALLSPOUSE") { objROR.urbrenewdblrentallspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "WDACONVALHOMEUSEDSELF") { objROR.wdaconvalhomeusedself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "WDACONVALHOMEUSEDSPOUSE") { objROR.wdaconvalhomeusedspouse = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "WDAHOLIDAYCAMPUSEDSELF") { objROR.wdaholidaycampusedself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "WDAHOLIDAYCAMPUSEDSPOUSE") { objROR.wdaholidaycampusedspouse = Convert.ToDouble(fvalue.Trim()); }                
            if (fname.ToUpper() == "WDAHOSPITALUSEDSELF") { objROR.wdahospitalusedself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "WDAHOSPITALUSEDSPOUSE") { objROR.wdahospitalusedspouse = Convert.ToDouble(fvalue.Trim()); }           
            if (fname.ToUpper() == "WDAHOTELUSEDSELF") { objROR.wdahotelusedself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "WDAHOTELUSEDSPOUSE") { objROR.wdahotelusedspouse = Convert.ToDouble(fvalue.Trim()); }              
            // WDAINDBUILDINGUSED has no BA counterpart in this list, and BAAVIATIONSERVICES
            // further down has no WDA counterpart. Each stands alone as a single SELF and SPOUSE
            // pair.
            if (fname.ToUpper() == "WDAINDBUILDINGUSEDSELF") { objROR.wdaindbuildingusedself = Convert.ToDouble(fvalue.Trim()); }            
            if (fname.ToUpper() == "WDAINDBUILDINGUSEDSPOUSE") { objROR.wdaindbuildingusedspouse = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "WDAMENTALCAREUSEDSELF") { objROR.wdamentalcareusedself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "WDAMENTALCAREUSEDSPOUSE") { objROR.wdamentalcareusedspouse = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "WDAMENTALCAREUSEDSELF") { objROR.wdamentalcareusedself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "WDANURSINGHOMEUSEDSELF") { objROR.wdanursinghomeusedself = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "WDANURSINGHOMEUSEDSPOUSE") { objROR.wdanursinghomeusedspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "WDARESIDUNITUSEDSELF") { objROR.wdaresidunitusedself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "WDARESIDUNITUSEDSPOUSE") { objROR.wdaresidunitusedspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "WDASPORTINJCLINUSEDSELF") { objROR.wdasportinjclinusedself = Convert.ToDouble(fvalue.Trim()); }            
            if (fname.ToUpper() == "WDASPORTINJCLINUSEDSPOUSE") { objROR.wdasportinjclinusedspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "WOODLANDFEEUSEDSELF") { objROR.woodlandfeeusedself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "WOODLANDFEEUSEDSPOUSE") { objROR.woodlandfeeusedspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "YCOMPUTATIONSELF") { objROR.ycomputationself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "YCOMPUTATIONSPOUSE") { objROR.ycomputationspouse = Convert.ToDouble(fvalue.Trim()); }                
            // EXCESSRELIEF is its own key, separate from CARRYFWDEXCESSREL near the top, and each
            // keeps its own field.
            if (fname.ToUpper() == "EXCESSRELIEFSELF") { objROR.excessreliefself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "EXCESSRELIEFSPOUSE") { objROR.excessreliefspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "RINGFENCEDIRTSEC256SELF") { objROR.ringfencedirtsec256self = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "RINGFENCEDIRTSEC256SPOUSE") { objROR.ringfencedirtsec256spouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "BASPECIALPALLSELF") { objROR.baspecialballself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "BASPECIALPALLSPOUSE") { objROR.baspecialballspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "WDASPECIALPALLSELF") { objROR.wdaspecialpallself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "WDASPECIALPALLSPOUSE") { objROR.wdaspecialpallspouse = Convert.ToDouble(fvalue.Trim()); }              
            // JOINTTAXABLEINC is the only name without a SELF or SPOUSE suffix and fills a single
            // field. A suffixed form of this name matches nothing.
            if (fname.ToUpper() == "JOINTTAXABLEINC") { objROR.jointtaxableinc = Convert.ToDouble(fvalue.Trim()); }              
            // The names from here on follow the same rules as the earlier ones. Matching is exact
            // after upper-casing, section digits belong to the key, and the value is parsed with
            // the current culture.
            if (fname.ToUpper() == "EMPINVESTRELSELF") { objROR.empinvestrelself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "EMPINVESTRELSPOUSE") { objROR.empinvestrelspouse = Convert.ToDouble(fvalue.Trim()); }              
            // Section names use two spellings: S823AFOREIGNSTATE begins with S, while the other
            // section keys below begin with SEC. Because matching is exact, a name such as
            // SEC823AFOREIGNSTATESELF matches nothing and leaves both fields untouched.
            if (fname.ToUpper() == "S823AFOREIGNSTATESELF") { objROR.s823aforeignstateself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "S823AFOREIGNSTATESPOUSE") { objROR.s823aforeignstatespouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "SEC272AVIATIONSERVICESSELF") { objROR.sec272aviationservicesself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "SEC272AVIATIONSERVICESSPOUSE") { objROR.sec272aviationservicesspouse = Convert.ToDouble(fvalue.Trim()); }            
            // SEC372REFURBISHMENTOFPREMISES and SEC372AADRESIDENTIALACCOMMODATION start with the
            // same section digits but are separate keys, so neither fills the other's field.
            if (fname.ToUpper() == "SEC372REFURBISHMENTOFPREMISESSELF") { objROR.sec372refurbishmentofpremisesself = Convert.ToDouble(fvalue.Trim()); }               
            if (fname.ToUpper() == "SEC372REFURBISHMENTOFPREMISESSPOUSE") { objROR.sec372refurbishmentofpremisesspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "BAAVIATIONSERVICESSELF") { objROR.baaviationservicesself = Convert.ToDouble(fvalue.Trim()); }              
            // BAAVIATIONSERVICES sits beside SEC272AVIATIONSERVICES but is a separate key, so
            // importing one never sets the other.
            if (fname.ToUpper() == "BAAVIATIONSERVICESSPOUSE") { objROR.baaviationservicesspouse = Convert.ToDouble(fvalue.Trim()); }              
            // SEC284WEARNTEARALLOW and SEC288BALANCINGALLOWNCHARGES are both stored as imported.
            // Neither is derived here from the other or from TOTALCAPALLUSED.
            if (fname.ToUpper() == "SEC284WEARNTEARALLOWSELF") { objROR.sec284wearntearallowself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "SEC284WEARNTEARALLOWSPOUSE") { objROR.sec284wearntearallowspouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "SEC288BALANCINGALLOWNCHARGESSELF") { objROR.sec288balancingallownchargesself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "SEC288BALANCINGALLOWNCHARGESSPOUSE") { objROR.sec288balancingallownchargesspouse = Convert.ToDouble(fvalue.Trim()); }              
            // SEC382ABRESIDENTIALACCOMMODATION and SEC372AADRESIDENTIALACCOMMODATION share the
            // same tail. Only the full name decides the field, so the section part must be exact
            // for the value to be stored.
            if (fname.ToUpper() == "SEC382ABRESIDENTIALACCOMMODATIONSELF") { objROR.sec382abresidentialaccommodationself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "SEC382ABRESIDENTIALACCOMMODATIONSPOUSE") { objROR.sec382abresidentialaccommodationspouse = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "SEC372AADRESIDENTIALACCOMMODATIONSELF") { objROR.sec372aadresidentialaccommodationself = Convert.ToDouble(fvalue.Trim()); }             
            if (fname.ToUpper() == "SEC372AADRESIDENTIALACCOMMODATIONSPOUSE") { objROR.sec372aadresidentialaccommodationspouse = Convert.ToDouble(fvalue.Trim()); }            
            // CHILDCAREFITNESSCENTRE starts with CHILDCARE, yet the earlier CHILDCARESELF test
            // does not catch it, because only whole names compare equal. Each pair has its own
            // fields.
            if (fname.ToUpper() == "CHILDCAREFITNESSCENTRESELF") { objROR.childcarefitnesscentreself = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "CHILDCAREFITNESSCENTRESPOUSE") { objROR.childcarefitnesscentrespouse = Convert.ToDouble(fvalue.Trim()); }              
            // GAINTAX60 and GAINTAX80 sit beside the GAINTAX23 pair further up. All three are
            // separate exact keys with separate fields for the taxpayer and the spouse.
            if (fname.ToUpper() == "RFOFFSHOREGAINTAX60SELF") { objROR.rfoffshoregaintax60self = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "RFOFFSHOREGAINTAX60SPOUSE") { objROR.rfoffshoregaintax60spouse = Convert.ToDouble(fvalue.Trim()); }              
            if (fname.ToUpper() == "RFOFFSHOREGAINTAX80SELF") { objROR.rfoffshoregaintax80self = Convert.ToDouble(fvalue.Trim()); }              
            // After this last test the method ends with no result. Whoever calls it cannot tell
            // from a return value whether a field was set, and attributeCount has counted the
            // value either way. The count therefore reflects filled values read rather than fields
            // stored.
            if (fname.ToUpper() == "RFOFFSHOREGAINTAX80SPOUSE") { objROR.rfoffshoregaintax80spouse = Convert.ToDouble(fvalue.Trim()); }  


       }


    }
}

#pragma warning restore 1591
