namespace ZenreTix.Data.Dictionary.ObsoleteConstants
{
    using System;

    /// <summary>
    /// Field ids as defined statically in the ZenreTix database dictionary.
    /// </summary>
    [Obsolete("Please do NOT use hard-coded field numbers!")]
    public enum DefaultFieldId
    {
        /// <summary>
        /// First unused SeqNo.
        /// </summary>
        SeqId = 0,

        /// <summary>
        /// The sequence block is the only one that starts at zero, so this and SeqId are the only
        /// members below 256.
        /// </summary>
        SeqNext_id = 1,

        // CompId

        /// <summary>
        /// CompId starting point
        /// </summary>
        CompId = 256,

        /// <summary>
        /// Dictionary version (see Type)
        /// </summary>
        CompVer = 257,

        /// <summary>
        /// Dictionary revision (see Type)
        /// </summary>
        CompRev = 258,

        /// <summary>
        /// Added to mark database releases
        /// </summary>
        Comp_reserved = 259,

        /// <summary>
        /// Added to mark dictionary releases.
        /// </summary>
        CompReserved2 = 260,

        /// <summary>
        /// Registration time.
        /// </summary>
        CompReg = 261,


        /// <summary>
        /// Registered by Associate.Assoc_id.
        /// </summary>
        CompReg_id = 262,

        /// <summary>
        /// Time of update.
        /// </summary>
        CompUpdated = 263,

        /// <summary>
        /// Associate.Assoc_id of person performing the updated.
        /// </summary>
        CompUpdate_id = 264,

        /// <summary>
        /// Needed for MVCC vs. IPO record locking.
        /// </summary>
        CompUpdatedCount = 265,

        /// <summary>
        /// This is the last column of the Comp block at 256 + 10. Ids 267 to 511 are unused, and
        /// the Assoc block starts at the next multiple of 256.
        /// </summary>
        CompKeyCode = 266,

        // CompId done

        // AssocId

        /// <summary>
        /// AssocId starting point
        /// </summary>
        AssocId = 512,

        /// <summary>
        /// Full name of associate (i.e. logical name).
        /// </summary>
        AssocName = 513,

        /// <summary>
        /// Sorting criteria.
        /// </summary>
        AssocRank = 514,

        /// <summary>
        /// Each table owns one 256-wide block. The id is block start plus column position, so 515 =
        /// 512 + 3, the fourth column of the Assoc table.
        /// </summary>
        AssocTooltip = 515,

        /// <summary>
        /// Remove from login list if TRUE.
        /// </summary>
        AssocRetired = 516,

        /// <summary>
        /// The _idx suffix marks a column that holds a list item index, not a record id.
        /// </summary>
        AssocGrp_idx = 517,

        Assoc_reserved = 518,

        AssocReserved2 = 519,

        /// <summary>
        /// Date and time for last login.
        /// </summary>
        AssocLogin = 520,

        /// <summary>
        /// Date and time for last logout.
        /// </summary>
        AssocLogout = 521,

        /// <summary>
        /// Owner Person id
        /// </summary>
        AssocPers_id = 522,

        /// <summary>
        /// Check password 
        /// </summary>
        AssocChecklim = 523,

        /// <summary>
        /// These values are stored as fixed numbers. Changing or reordering any member changes the
        /// id that existing data and callers expect for that column.
        /// </summary>
        AssocType = 524,

        /// <summary>
        /// Per-user sales bump factor.
        /// </summary>
        AssocUserFlags = 525,

        /// <summary>
        /// Network login identifier.
        /// </summary>
        AssocOsname = 526,

        AssocMailname = 527,

        AssocReg = 528,

        AssocReg_id = 529,

        /// <summary>
        /// Date of update.
        /// </summary>
        AssocUpdated = 530,

        /// <summary>
        /// Associate.Assoc_id of person performing the updated.
        /// </summary>
        AssocUpdate_id = 531,

        /// <summary>
        /// Needed for MVCC vs. IPO record locking.
        /// </summary>
        AssocUpdatedCount = 532,

        /// <summary>
        /// Associates time zone id. Only used when Associate corresponds to a person. All groups and users have the value "0" here.
        /// </summary>
        AssocTimeZoneId = 533,

        /// <summary>
        /// Is associate an office/location
        /// </summary>
        AssocIsLocation = 534,

        // AssocId done

        // AssociateGL

        /// <summary>
        /// AssociateGLId starting point.
        /// </summary>
        AssociateGLId = 768,

        /// <summary>
        /// The GL blocks pair a list item with a group: the list item id column comes first, then
        /// the group id, then the usual registration and update columns.
        /// </summary>
        AssociateGLAssociate_id = 769,

        AssociateGLGroup_id = 770,

        AssociateGLReg = 771,

        AssociateGLReg_id = 772,

        AssociateGLUpdated = 773,

        AssociateGLUpdate_id = 774,

        AssociateGLUpdatedCount = 775,

        // AssociateGL done

        // AssociateHListe

        /// <summary>
        /// AssociateHLId starting point.
        /// </summary>
        AssociateHLId = 1024,

        /// <summary>
        /// The HL blocks have the same layout as the GL blocks, with a heading id where the GL
        /// blocks have a group id.
        /// </summary>
        AssociateHLAssociate_id = 1025,

        AssociateHLHeading_id = 1026,

        AssociateHLReg = 1027,

        AssociateHLReg_id = 1028,

        AssociateHLUpdated = 1029,

        AssociateHLUpdate_id = 1030,

        AssociateHLUpdatedCount = 1031,

        // AssociateHListe done

        // ContId

        /// <summary>
        /// ContId starting point.
        /// </summary>
        ContId = 1280,

        /// <summary>
        /// Contact block: 1280 / 256 = 5, so the ContId block is the fifth 256-wide block.
        /// ContName, at offset 1, is its second column.
        /// </summary>
        ContName = 1281,

        /// <summary>
        /// Scrambled version of company name for pattern matching. Not user editable, and may be null.
        /// </summary>
        ContKname = 1282,

        ContDept = 1283,

        ContNum1 = 1284,

        ContNum2 = 1285,

        /// <summary>
        /// The Contact table's associate reference, placed at 1280 + 6.
        /// </summary>
        ContAssoc_id = 1286,

        ContCntry_id = 1287,


        /// <summary>
        /// The blank line above does not mark a gap. The value still follows 1287 directly.
        /// </summary>
        ContBusn_idx = 1288,

        ContCatg_idx = 1289,

        /// <summary>
        /// If TRUE do not call.
        /// </summary>
        ContStop = 1290,

        ContNomail = 1291,

        /// <summary>
        /// Registration time of the Contact record. The matching registrar id follows at 1293.
        /// </summary>
        ContReg = 1292,

        /// <summary>
        /// Associate.Assoc_id of person performing the registration.
        /// </summary>
        ContReg_id = 1293,

        /// <summary>
        /// Date of update.
        /// </summary>
        ContUpdated = 1294,

        /// <summary>
        /// Associate.Assoc_id of person performing the updated.
        /// </summary>
        ContUpdate_id = 1295,

        /// <summary>
        /// Text field associated with the Contact entry.
        /// </summary>
        ContText_id = 1296,

        /// <summary>
        /// Holds an id in the Contact table itself, per its _id suffix. Only the name is given
        /// here.
        /// </summary>
        ContMother_id = 1297,

        ContUdef_id = 1298,

        /// <summary>
        /// Organisation number; before 1996 birth number ofcompany owner.
        /// </summary>
        ContOrgNr = 1299,

        /// <summary>
        /// Soundex representation of ContName.
        /// </summary>
        ContSoundEx = 1300,

        /// <summary>
        /// Unlike the numbered _id columns, this column has no _id suffix.
        /// </summary>
        ContSource = 1301,

        ContUdef2_id = 1302,

        /// <summary>
        /// The value sits at 1280 + 23. ContUpdatedCount comes after it, so the update counter is
        /// not always the last column of a block.
        /// </summary>
        ContActiveInterests = 1303,

        /// <summary>
        /// Needed for MVCC vs. IPO record locking.
        /// </summary>
        ContUpdatedCount = 1304,

        /// <summary>
        /// The Contact's time zone id. Can be '0' (All contacts must point to a valid time zone.)
        /// </summary>
        ContTimeZoneId = 1305,

        /// <summary>
        /// If set, Associate.Assoc_id of group with access to record.
        /// </summary>
        ContGroup_id = 1306,

        // ContId done

        // PersId

        /// <summary>
        /// PersId starting point.
        /// </summary>
        PersId = 1536,

        /// <summary>
        /// Contact.Cont_id.
        /// </summary>
        PersCont_id = 1537,

        /// <summary>
        /// Person block: 1536 = 6 * 256.
        /// </summary>
        PersRank = 1538,

        /// <summary>
        /// Last name.
        /// </summary>
        PersLname = 1539,

        /// <summary>
        /// First name.
        /// </summary>
        PersFname = 1540,

        /// <summary>
        /// Salutation ("Mr","Mrs","Dr","Prof").
        /// </summary>
        PersMrmrs = 1541,

        /// <summary>
        /// Salutation text is also held separately, in PersSalutation at 1572. The MrMrs list table
        /// has its own block at 24064.
        /// </summary>
        PersTitle = 1542,

        PersText_id = 1543,

        /// <summary>
        /// Index into the PersPos list, whose block starts at 19456.
        /// </summary>
        PersPos_idx = 1544,

        /// <summary>
        /// Birthyear expressed with four digits,i.e.,"1981".
        /// </summary>
        PersBirth_y = 1545,

        /// <summary>
        /// Birthmonth.
        /// </summary>
        PersBirth_m = 1546,

        /// <summary>
        /// Birthdate.
        /// </summary>
        PersBirth_d = 1547,

        /// <summary>
        /// Telephone reference to the Phone table. Phone_id on level-1 record.
        /// </summary>
        PersPhonep = 1548,

        /// <summary>
        /// Udef ids point into the user-defined field tables, which are listed further down as the
        /// Small/Large blocks.
        /// </summary>
        PersUdef_id = 1549,

        PersReg = 1550,


        /// <summary>
        /// The blank line above does not mark a gap. 1551 follows 1550 directly.
        /// </summary>
        PersReg_id = 1551,

        /// <summary>
        /// Last update.
        /// </summary>
        PersUpdated = 1552,

        /// <summary>
        /// Associate.Assoc_id of person performing the updated.
        /// </summary>
        PersUpdate_id = 1553,

        /// <summary>
        /// The unique personnummer (SSN).
        /// </summary>
        PersPnum = 1554,

        /// <summary>
        /// The phonetic version of last name.
        /// </summary>
        PersKlname = 1555,

        /// <summary>
        /// The phonetic version of first name.
        /// </summary>
        PersKfname = 1556,

        /// <summary>
        /// Address - see Address.
        /// </summary>
        PersPost1 = 1557,

        /// <summary>
        /// Address - see Address.
        /// </summary>
        PersPost2 = 1558,

        /// <summary>
        /// Address - see Address.
        /// </summary>
        PersPost3 = 1559,

        /// <summary>
        /// The Person block goes on past its UpdatedCount at 1568 up to 1577. Later columns were
        /// appended, not inserted, so earlier ids stayed put.
        /// </summary>
        PersUsepersonaddress = 1560,

        PersMiddleName = 1561,

        PersSource = 1562,

        /// <summary>
        /// Mailings, telemarketing.
        /// </summary>
        PersNodm = 1563,

        PersCntry_id = 1564,

        PersUdef2_id = 1565,

        /// <summary>
        /// Do not return to the active list if TRUE.
        /// </summary>
        PersRetired = 1566,

        PersActiveInterests = 1567,

        /// <summary>
        /// Needed for MVCC vs. IPO record locking.
        /// </summary>
        PersUpdatedCount = 1568,

        /// <summary>
        /// The Person's time zone id. May be '0' if Unknown was selected 
        /// </summary>
        PersTimeZoneId = 1569,

        /// <summary>
        /// Appended after PersTimeZoneId, so the associate column sits near the end of the block,
        /// at 1536 + 34.
        /// </summary>
        PersAssoc_id = 1570,

        PersGroup_id = 1571,

        PersSalutation = 1572,

        PersDepartment = 1573,

        PersInitials = 1574,

        PersGender = 1575,

        PersBusn_idx = 1576,

        PersCatg_idx = 1577,

        // PersId done

        // AddrId

        /// <summary>
        /// AddrId starting point.
        /// </summary>
        AddrId = 1792,

        /// <summary>
        /// This can refer to both Contact.Cont_id and Person.Pers_id
        /// </summary>
        AddrOwner_id = 1793,

        /// <summary>
        /// Address block: 1792 = 7 * 256.
        /// </summary>
        AddrType_idx = 1794,

        AddrZip = 1795,

        AddrCity = 1796,

        /// <summary>
        /// State
        /// </summary>
        AddrState = 1797,

        /// <summary>
        /// County
        /// </summary>
        AddrCnty = 1798,

        /// <summary>
        /// Usually meant for street address.
        /// </summary>
        AddrAddr1 = 1799,

        /// <summary>
        /// Address 2 line, as free text.
        /// </summary>
        AddrAddr2 = 1800,

        /// <summary>
        /// Address 3 line, as free text.
        /// </summary>
        AddrAddr3 = 1801,

        /// <summary>
        /// From here on, most blocks end with the same run of columns: Reg, Reg_id, Updated,
        /// Update_id, UpdatedCount.
        /// </summary>
        AddrReg = 1802,

        AddrReg_id = 1803,

        AddrUpdated = 1804,

        AddrUpdate_id = 1805,

        AddrUpdatedCount = 1806,

        /// <summary>
        /// Date when Address becomes valid, as day number. If zero, always valid.
        /// </summary>
        AddrValidFrom = 1807,

        /// <summary>
        /// Date when Address becomes invalid, as day number. If zero, then always valid.
        /// </summary>
        AddrValidTo = 1808,

        // AddrId done

        // PhoneId

        /// <summary>
        /// PhoneId starting point.
        /// </summary>
        PhoneId = 2048,

        /// <summary>
        /// This can refer to both Contact.Cont_id and Person.Pers_id
        /// </summary>
        PhoneOwner_id = 2049,

        /// <summary>
        /// Phone block: 2048 = 8 * 256.
        /// </summary>
        PhoneType_idx = 2050,

        PhoneKey = 2051,

        /// <summary>
        /// Responsible for "Extension" feature.
        /// </summary>
        PhonePhone = 2052,

        PhoneRank = 2053,

        PhoneDescription = 2054,

        PhoneReg = 2055,

        PhoneReg_id = 2056,

        PhoneUpdated = 2057,

        PhoneUpdate_id = 2058,

        PhoneUpdatedCount = 2059,

        PhoneValidFrom = 2060,

        PhoneValidTo = 2061,

        /// <summary>
        /// The formatted and stripped phone number columns were appended after the validity dates.
        /// They are the last two columns, at offsets 14 and 15.
        /// </summary>
        PhonePhoneNumber = 2062,

        PhoneStrippedPhoneNumber = 2063,


        // PhoneId done

        // AppntId

        AppntId = 2304,

        /// <summary>
        /// Appointment block: 2304 = 9 * 256. This block has no comment on its starting member.
        /// </summary>
        AppntCont_id = 2305,

        AppntPers_id = 2306,

        AppntAssoc_id = 2307,

        AppntGrp_idx = 2308,

        AppntReg = 2309,

        AppntReg_id = 2310,

        /// <summary>
        /// AppntReg is at offset 5, but the update columns are at 2333 to 2335, well after the
        /// appointment data. Do not assume a fixed column order.
        /// </summary>
        AppntDone = 2311,

        AppntDo_by = 2312,

        AppntLeadtime = 2313,

        AppntTask_idx = 2314,

        AppntPriority_idx = 2315,

        AppntType = 2316,

        AppntStatus = 2317,

        AppntPriv = 2318,

        AppntAlarm = 2319,

        AppntText_id = 2320,

        AppntProj_id = 2321,

        AppntMother_id = 2322,

        AppntDoc_id = 2323,

        AppntColor_index = 2324,

        AppntOpportunity_id = 2325,

        AppntInvitedPersonId = 2326,

        AppntActiveDate = 2327,

        AppntEndDate = 2328,

        AppntLagTime = 2329,

        AppntSource = 2330,

        AppntUdef_id = 2331,

        AppntUdef2_id = 2332,

        AppntUpdated = 2333,

        AppntUpdate_id = 2334,

        AppntUpdatedCount = 2335,

        /// <summary>
        /// Columns from here to 2345 were appended after AppntUpdatedCount.
        /// </summary>
        AppntActiveLinks = 2336,

        /// <summary>
        /// Reference to the RecurrenceRule table, whose block starts at 52992.
        /// </summary>
        AppntRecurrenceRuleId = 2337,

        AppntLocation = 2338,

        AppntAlldayEvent = 2339,

        AppntFreeBusy = 2340,

        AppntRejectCounter = 2341,

        AppntEmailId = 2342,

        AppntRejectReason = 2343,

        AppntHasAlarm = 2344,

        AppntAssignedBy = 2345,

        // AppntId done

        // DocId

        /// <summary>
        /// DocId starting point.
        /// </summary>
        DocId = 2560,

        /// <summary>
        /// Document block: 2560 = 10 * 256.
        /// </summary>
        DocAppl_id = 2561,

        DocName = 2562,

        DocHeader = 2563,

        /// <summary>
        /// Our Reference.
        /// </summary>
        DocOur_ref = 2564,

        /// <summary>
        /// Your Reference.
        /// </summary>
        DocYour_ref = 2565,

        DocSname = 2566,

        DocAttn = 2567,

        /// <summary>
        /// ProjId this letter concerns
        /// </summary>
        DocAbout_id = 2568,

        /// <summary>
        /// This column sits between DocAbout_id and DocAppnt_id, and does not follow the _id
        /// naming.
        /// </summary>
        DocArchiveProvider = 2569,

        DocAppnt_id = 2570,

        DocReg = 2571,

        DocReg_id = 2572,

        DocUpdated = 2573,

        DocUpdate_id = 2574,

        DocUpdatedCount = 2575,

        DocExtref = 2576,

        DocUdef_id = 2577,

        DocUdef2_id = 2578,

        // DocId done

        // ProjId

        /// <summary>
        /// ProjId starting point.
        /// </summary>
        ProjId = 2816,

        /// <summary>
        /// Project block: 2816 = 11 * 256.
        /// </summary>
        ProjName = 2817,

        ProjPnum = 2818,

        ProjType_idx = 2819,

        ProjStatus_idx = 2820,

        ProjAssoc_id = 2821,

        ProjText_id = 2822,

        ProjReg = 2823,

        ProjReg_id = 2824,

        ProjUpdated = 2825,

        ProjUpdate_id = 2826,

        ProjUdef_id = 2827,

        ProjSoundEx = 2828,

        ProjSource = 2829,

        ProjUdef2_id = 2830,

        ProjPostitText_id = 2831,

        ProjUpdatedCount = 2832,

        ProjTimeZoneId = 2833,

        ProjGroup_id = 2834,

        // ProjId done

        // PmembId

        /// <summary>
        /// PmembId starting point. Reference from Project to Contact or Person (exactly one nonzero TextId).
        /// </summary>
        PmembId = 3072,

        /// <summary>
        /// Project member block: 3072 = 12 * 256. Per the summary, exactly one of PmembContact_id
        /// and PmembPerson_id is expected to be nonzero.
        /// </summary>
        PmembProj_id = 3073,

        PmembContact_id = 3074,

        PmembPerson_id = 3075,

        PmembRank = 3076,

        PmembType_idx = 3077,

        PmembText_id = 3078,

        PmembReg = 3079,

        PmembReg_id = 3080,

        PmembUpdated = 3081,

        PmembUpdate_id = 3082,

        PmembUpdatedCount = 3083,

        // PmembId done

        // SaleId

        /// <summary>
        /// SaleId starting point.
        /// </summary>
        SaleId = 3328,

        /// <summary>
        /// Sale block: 3328 = 13 * 256.
        /// </summary>
        SaleAssoc_id = 3329,

        SaleGrp_idx = 3330,

        SaleCont_id = 3331,

        SalePers_id = 3332,

        /// <summary>
        /// SaleReg is at offset 5, while SaleReg_id is far later at 3356. The two halves of the
        /// registration pair are split within this block.
        /// </summary>
        SaleReg = 3333,

        SaleSaledate = 3334,

        SaleAmount = 3335,

        SaleProb_idx = 3336,

        SaleAppnt_id = 3337,

        SaleText_id = 3338,

        SaleProj_id = 3339,

        SaleEarning = 3340,

        SaleEarning_p = 3341,

        SaleUdef_id = 3342,

        SaleUdef2_id = 3343,

        SaleHeading = 3344,

        SaleCredited_id = 3345,

        SaleSource_id = 3346,

        SaleReason_id = 3347,

        SaleComptr_id = 3348,

        /// <summary>
        /// From the Currency list.
        /// </summary>
        SaleCurrency_id = 3349,

        SaleProbability = 3350,

        SaleStatus = 3351,

        SaleDone = 3352,


        /// <summary>
        /// The blank line above does not mark a gap. 3353 follows 3352.
        /// </summary>
        SaleNum1 = 3353,

        SaleVisibility = 3354,

        SaleSource = 3355,

        SaleReg_id = 3356,

        SaleUpdated = 3357,

        SaleUpdate_id = 3358,

        SaleUpdatedCount = 3359,

        SaleActiveLinks = 3360,

        // SaleId done

        // CintrId

        /// <summary>
        /// CintrId starting point. 
        /// </summary>
        CintrId = 3584,

        /// <summary>
        /// Contact interest link block: 3584 = 14 * 256.
        /// </summary>
        CintrCont_id = 3585,

        CintrIntr_idx = 3586,

        /// <summary>
        /// ContIntGL Start Date
        /// </summary>
        CintrStartDate = 3587,

        CintrEndDate = 3588,

        CintrFlags = 3589,

        CintrReg = 3590,

        CintrReg_id = 3591,

        CintrUpdated = 3592,

        CintrUpdate_id = 3593,

        CintrUpdatedCount = 3594,

        // CintrId done

        // PintrId

        /// <summary>
        /// PintrId starting point.
        /// </summary>
        PintrId = 3840,

        /// <summary>
        /// Person interest link block: 3840 = 15 * 256. Its columns are in the same order as the
        /// Cintr block.
        /// </summary>
        PintrPers_id = 3841,

        PintrIntr_idx = 3842,

        PintrStartDate = 3843,

        PintrEndDate = 3844,

        PintrFlags = 3845,

        PintrReg = 3846,

        PintrReg_id = 3847,

        PintrUpdated = 3848,

        PintrUpdate_id = 3849,

        PintrUpdatedCount = 3850,

        // PintrId done

        // ZipId

        /// <summary>
        /// ZipId starting point.
        /// </summary>
        ZipId = 4096,

        /// <summary>
        /// Not strictly enforced, as NC Zips entermore than one country's zips.
        /// </summary>
        ZipCntry_id = 4097,

        /// <summary>
        /// Zip block: 4096 = 16 * 256. It has no Reg or Updated columns, only an UpdatedCount.
        /// </summary>
        ZipZip = 4098,

        ZipCity = 4099,

        ZipUpdatedCount = 4100,

        // ZipId done

        // RldayId

        /// <summary>
        /// RldayId starting point. 
        /// Keeps list of red and colored days for use as an address calendar.
        /// </summary>
        RldayId = 4352,

        /// <summary>
        /// Date of red or colored day, as day number.
        /// </summary>
        RldayReddate = 4353,

        /// <summary>
        /// Red day block: 4352 = 17 * 256.
        /// </summary>
        RldayCntry_id = 4354,

        RldayReds = 4355,

        RldayColored = 4356,

        /// <summary>
        /// Color specification.
        /// </summary>
        RldayColor = 4357,

        /// <summary>
        /// Description.
        /// </summary>
        RldayText = 4358,

        RldayUpdatedCount = 4359,

        /// <summary>
        /// Appended after RldayUpdatedCount.
        /// </summary>
        RldayRgbColour = 4360,

        RldayExtraFlags = 4361,

        // RldayId done

        // TextId

        /// <summary>
        /// TextId starting point.
        /// </summary>
        TextId = 4608,

        /// <summary>
        /// Text block: 4608 = 18 * 256.
        /// </summary>
        TextType = 4609,

        TextOwner_id = 4610,

        TextReg = 4611,

        /// <summary>
        /// Registered by Associate.Assoc_id.
        /// </summary>
        TextReg_id = 4612,


        /// <summary>
        /// Date of update.
        /// </summary>
        TextUpdated = 4613,

        /// <summary>
        /// Associate.Assoc_id of person performing the updated.
        /// </summary>
        TextUpdate_id = 4614,

        TextUpdatedCount = 4615,

        /// <summary>
        /// The text body is at offset 8, after the update columns.
        /// </summary>
        TextText = 4616,

        /// <summary>
        /// The identity of the language.
        /// </summary>
        TextLcid = 4617,

        /// <summary>
        /// Goes with TextId and TextLcid. No rule for it appears here.
        /// </summary>
        TextSeqno = 4618,

        // TextId done

        // CntryId

        /// <summary>
        /// CntryId starting point.
        /// </summary>
        CntryId = 4864,

        /// <summary>
        /// Country block: 4864 = 19 * 256. This is one of the largest blocks, running to offset 32
        /// (4896).
        /// </summary>
        CntryName = 4865,

        CntryRank = 4866,

        CntryTooltip = 4867,

        CntryDeleted = 4868,

        /// <summary>
        /// English name.
        /// </summary>
        CntryEname = 4869,

        /// <summary>
        /// The prefix columns here are separate from the dial prefixes appended at 4887 to 4889.
        /// </summary>
        CntryPhoprefix = 4870,

        /// <summary>
        /// Delta time real - UTC.
        /// </summary>
        CntryToff = 4871,

        /// <summary>
        /// Translated name.
        /// </summary>
        CntryTname = 4872,

        /// <summary>
        /// Part of the original column run of this block, before the Reg columns at 4881.
        /// </summary>
        CntryZipprefix = 4873,

        /// <summary>
        /// ResId for flag file
        /// </summary>
        CntryFlagres_id = 4874,

        /// <summary>
        /// Format string
        /// </summary>
        CntryAddressLayout = 4875,

        /// <summary>
        /// Format string
        /// </summary>
        CntryAddressLayoutDomestic = 4876,

        /// <summary>
        /// Format string
        /// </summary>
        CntryAddressLayoutForeign = 4877,

        /// <summary>
        /// This is a reference into the Currency block, which starts at 28672.
        /// </summary>
        CntryCurrency_id = 4878,

        CntryOrgNrText = 4879,

        CntryDomainName = 4880,

        /// <summary>
        /// The Reg and update columns come in the middle of this block. The columns after
        /// CntryUpdatedCount were appended later.
        /// </summary>
        CntryReg = 4881,

        CntryReg_id = 4882,

        CntryUpdated = 4883,

        CntryUpdate_id = 4884,

        CntryUpdatedCount = 4885,

        /// <summary>
        /// default Lcid for Sales Associate
        /// </summary>
        CntryDefaultLcid = 4886,

        /// <summary>
        /// prefix that should go into numbers without a country code
        /// </summary>
        CntryDialInPrefix = 4887,

        /// <summary>
        /// prefix that should go into outgoing calls
        /// </summary>
        CntryDialOutPrefix = 4888,

        /// <summary>
        /// separator between different area codes that can be entered for this country
        /// </summary>
        CntryInterAreaPrefix = 4889,

        /// <summary>
        /// Usually not filled in
        /// </summary>
        CntryCustomPhoneDesc = 4890,

        /// <summary>
        /// true if lists of telephone numbers will be displayed in panel together with rest of phone number (without any internationl information)
        /// </summary>
        CntryPhonePartOfNA = 4891,

        /// <summary>
        /// Holds a time zone reference. The TimeZone block starts at 54272.
        /// </summary>
        CntryDefaultTimeZone = 4892,

        CntryIsBuiltIn = 4893,

        /// <summary>
        /// The iso number of this country (not to be confused with the telephone number)
        /// </summary>
        CntryIsoNumber = 4894,

        /// <summary>
        /// The three-letter abbreviation comes before the two-letter one in numbering: 4895, then
        /// 4896.
        /// </summary>
        CntryAbbrev3 = 4895,

        CntryAbbrev2 = 4896,

        // CntryId done

        // CountryGL

        /// <summary>
        /// CountryGLId starting point.
        /// </summary>
        CountryGLId = 5120,

        /// <summary>
        /// Country GL block: 5120 = 20 * 256.
        /// </summary>
        CountryGLCountry_id = 5121,

        CountryGLGroup_id = 5122,

        CountryGLReg = 5123,

        CountryGLReg_id = 5124,

        CountryGLUpdated = 5125,

        CountryGLUpdate_id = 5126,

        CountryGLUpdatedCount = 5127,

        // CountryGL done

        // CountryHL

        /// <summary>
        /// CountryHLId starting point. 
        /// </summary>
        CountryHLId = 5376,

        /// <summary>
        /// Country HL block: 5376 = 21 * 256.
        /// </summary>
        CountryHLCountry_id = 5377,

        CountryHLHeading_id = 5378,

        CountryHLReg = 5379,

        CountryHLReg_id = 5380,

        CountryHLUpdated = 5381,

        CountryHLUpdate_id = 5382,

        CountryHLUpdatedCount = 5383,

        // CountryHL done

        // PrefId

        /// <summary>
        /// PrefId starting point. Used internally to allow general per-Associate system settings
        /// to be changed from within the application. Hardly ever used.
        /// </summary>
        PrefId = 5632,

        /// <summary>
        /// PrefType is a list of capital letters which is interpreted as follows
        /// A: AssocId
        /// B: OLE object id
        /// D: double
        /// H: HtmlEditText
        /// I: Integer
        /// L: RecordLevel (L=follow level user preference, L1=level 1, L8=level 8, otherwise integer 9-12)
        /// N: Name (MediumText)
        /// O: SORLabelLayout (integer)
        /// P: Picture
        /// S: String (0-254)
        /// T: SORTemplate (integer)
        /// </summary>
        PrefType = 5633,

        /// <summary>
        /// The data is read according to the type letter held in PrefType.
        /// </summary>
        PrefData = 5634,

        PrefReg = 5635,

        PrefReg_id = 5636,

        PrefUpdated = 5637,

        PrefUpdate_id = 5638,

        PrefUpdatedCount = 5639,

        // PrefId done

        // SelId

        /// <summary>
        /// SelId starting point.
        /// </summary>
        SelId = 5888,

        /// <summary>
        /// Selection block: 5888 = 23 * 256.
        /// </summary>
        SelAssoc_id = 5889,

        SelGrp_idx = 5890,

        SelName = 5891,

        SelText_id = 5892,

        SelPostitText_id = 5893,

        SelVisibility = 5894,

        SelSeltype = 5895,

        SelSearchCat_id = 5896,

        SelCompanyUnique = 5897,

        SelSoundEx = 5898,

        SelSource = 5899,

        /// <summary>
        /// Appended ahead of the Reg columns. SelIncludePerson, at 5906, comes after UpdatedCount.
        /// </summary>
        SelMemberCount = 5900,

        SelReg = 5901,

        SelReg_id = 5902,

        SelUpdated = 5903,

        SelUpdate_id = 5904,

        SelUpdatedCount = 5905,

        SelIncludePerson = 5906,

        // SelId done

        // SmembId

        /// <summary>
        /// SmembId starting point.Reference from Selection to Contact or Person (exactly one nonzero TextId).
        /// </summary>
        SmembId = 6144,

        /// <summary>
        /// Selection member block: 6144 = 24 * 256. It has only these three columns, with no Reg or
        /// UpdatedCount columns.
        /// </summary>
        SmembSel_id = 6145,

        SmembCont_id = 6146,

        SmembPers_id = 6147,

        // SmembId done

        // SelTaskId

        /// <summary>
        /// SelTaskId starting point.
        /// </summary>
        SelTaskId = 6400,

        /// <summary>
        /// Selection task block: 6400 = 25 * 256.
        /// </summary>
        SelTaskAssoc_id = 6401,

        SelTaskSelection_id = 6402,


        /// <summary>
        /// Selection Task: Mailing, Telephone, Visit, etc.
        /// </summary>
        SelTaskTaskType = 6403,

        /// <summary>
        /// If set, task resides in a temporary database.
        /// </summary>
        SelTaskTempFlag = 6404,

        /// <summary>
        /// If paused: 0 for start of list, pars_id for member being processed.
        /// </summary>
        SelTaskCurrentPosition = 6405,

        /// <summary>
        /// Task-dependent paramter 1
        /// </summary>
        SelTaskParam1 = 6406,

        /// <summary>
        /// Task-dependent paramter 2
        /// </summary>
        SelTaskParam2 = 6407,

        /// <summary>
        /// Task-dependent paramter 3
        /// </summary>
        SelTaskParam3 = 6408,

        /// <summary>
        /// Task-dependent paramter 4
        /// </summary>
        SelTaskParam4 = 6409,


        /// <summary>
        /// The blank line above does not mark a gap. 6410 follows 6409.
        /// </summary>
        SelTaskReg = 6410,

        SelTaskReg_id = 6411,

        SelTaskUpdated = 6412,

        SelTaskUpdate_id = 6413,

        SelTaskUpdatedCount = 6414,

        // SelTaskId done

        // SelTaskChainId

        /// <summary>
        /// SelTaskChainId starting point.
        /// </summary>
        SelTaskChainId = 6656,

        /// <summary>
        /// Selection task chain block: 6656 = 26 * 256.
        /// </summary>
        SelTaskChainParentTask = 6657,

        SelTaskChainItemTask = 6658,

        SelTaskChainInfoText = 6659,

        SelTaskChainReg = 6660,

        SelTaskChainReg_id = 6661,

        SelTaskChainUpdated = 6662,

        SelTaskChainUpdate_id = 6663,

        SelTaskChainUpdatedCount = 6664,

        // SelTaskChainId done

        // PDALinkId

        /// <summary>
        /// PDALinkId starting point.
        /// </summary>
        PDALinkId = 6912,

        /// <summary>
        /// PDA link block: 6912 = 27 * 256.
        /// </summary>
        PDALinkAssoc_id = 6913,

        /// <summary>
        /// Selection involved in this PDALink
        /// </summary>
        PDALinkSelection_id = 6914,

        PDALinkPdaId = 6915,

        PDALinkReg = 6916,

        PDALinkReg_id = 6917,

        PDALinkUpdated = 6918,

        PDALinkUpdate_id = 6919,

        PDALinkUpdatedCount = 6920,

        // PDALinkId done

        // AuserId

        /// <summary>
        /// AuserId starting point. Not currenly used since the SoCom/habitat work was abandoned.
        /// </summary>
        AuserId = 7168,

        /// <summary>
        /// The Auser block (7168 = 28 * 256) has no Reg or UpdatedCount columns.
        /// </summary>
        AuserLogin = 7169,

        AuserNetAddress = 7170,

        AuserClientType = 7171,

        AuserComputerName = 7172,

        AuserDomainName = 7173,

        AuserOsUserName = 7174,

        // AuserId done

        // TrlogId

        TrlogId = 7424,

        /// <summary>
        /// Transaction log block: 7424 = 29 * 256. It has no update columns.
        /// </summary>
        TrlogTime = 7425,

        TrlogMode = 7426,

        TrlogType = 7427,

        TrlogAssoc_id = 7428,

        /// <summary>
        /// Table numbers stored in Tabno columns are block indexes. For example, Contact is 1280 /
        /// 256 = 5, if the numbering follows the block layout.
        /// </summary>
        TrlogTabno = 7429,

        TrlogRec_id = 7430,

        // TrlogId done

        // TrgtrId

        TrgtrId = 7680,

        /// <summary>
        /// Trgtr block: 7680 = 30 * 256.
        /// </summary>
        TrgtrTrav_id = 7681,

        TrgtrFirst_id = 7682,

        TrgtrLast_id = 7683,

        TrgtrStatus = 7684,

        TrgtrTrnum = 7685,

        TrgtrTrtype = 7686,

        /// <summary>
        /// Timestamp
        /// </summary>
        TrgtrReg = 7687,

        TrgtrReg_id = 7688,

        /// <summary>
        /// Don't use!
        /// </summary>
        TrgtrUpdated = 7689,

        /// <summary>
        /// Don't use!
        /// </summary>
        TrgtrUpdate_id = 7690,

        /// <summary>
        /// Needed for MVCC vs. IPO record locking.
        /// </summary>
        TrgtrUpdatedCount = 7691,

        // TrgtrId done

        // TrlerId

        TrlerId = 7936,

        /// <summary>
        /// Levels can be 1 (replicate application), 2 (replicate database) or 3 (reproduce database),
        /// However, 3 is no longer supported, in the (by software magnitudes) distance past ZenreTix 4+ manual.
        /// </summary>
        TrlerLevel = 7937,

        /// <summary>
        /// If this traveller is a registered node in the travellers table, this column will contain the reference to the 
        /// traveller entry.
        /// </summary>
        TrlerTrav_id = 7938,

        /// <summary>
        /// If this traveller is a registered node in the areas table, this column will contain the reference to the 
        /// area entry.
        /// </summary>
        TrlerArea_id = 7939,


        /// <summary>
        /// The blank line above does not mark a gap. 7940 follows 7939.
        /// </summary>
        TrlerGentime = 7940,

        TrlerRectime = 7941,

        TrlerRecno = 7942,

        TrlerPlaytime = 7943,

        TrlerPlayno = 7944,

        TrlerDbtype = 7945,

        /// <summary>
        /// 7946 and 7947 sit on consecutive lines with no blank line between them. Both are
        /// ordinary members.
        /// </summary>
        TrlerEncryptedComm = 7946,
        TrlerDbTag = 7947,

        /// <summary>
        /// Used at the remote side  to specify whether a replication should be sent back or not
        /// </summary>
        TrlerDefaultMakeReturn = 7948,

        TrlerReg = 7949,

        TrlerReg_id = 7950,

        TrlerUpdated = 7951,

        TrlerUpdate_id = 7952,

        TrlerUpdatedCount = 7953,

        // TrlerId done

        // TrcurId

        /// <summary>
        /// Used to handle long term data replication handling
        /// </summary>
        TrcurId = 8192,

        /// <summary>
        /// Levels can be 1 (replicate application), 2 (replicate database) or 3 (reproduce database),
        /// However, 3 is no longer supported
        /// </summary>
        TrcurLevel = 8193,

        /// <summary>
        /// Trcur block: 8192 = 32 * 256.
        /// </summary>
        TrcurCur_id = 8194,

        TrcurCent_id = 8195,

        TrcurArea_id = 8196,

        TrcurCentime = 8197,

        TrcurCurtime = 8198,

        TrcurRectime = 8199,

        TrcurLrecno = 8200,

        TrcurFrecno = 8201,

        TrcurPlaytime = 8202,

        TrcurPlayno = 8203,

        TrcurDbtype = 8204,

        TrcurDbTag = 8205,

        TrcurParentDbTag = 8206,

        /// <summary>
        /// Crypt password
        /// </summary>
        TrcurEncryptedComm = 8207,

        /// <summary>
        /// Used at the remote side  to specify whether a replication should be sent back or not
        /// </summary>
        TrcurDefaultMakeReturn = 8208,

        /// <summary>
        /// Appended after TrcurDefaultMakeReturn, before the Reg columns.
        /// </summary>
        TrcurAdminLogin = 8209,

        TrcurReg = 8210,

        TrcurReg_id = 8211,

        TrcurUpdated = 8212,

        TrcurUpdate_id = 8213,

        TrcurUpdatedCount = 8214,

        // TrcurId done

        // TrgdbId

        /// <summary>
        /// Used to handle long term data replication handling
        /// </summary>
        TrgdbId = 8448,

        /// <summary>
        /// Trgdb block: 8448 = 33 * 256.
        /// </summary>
        TrgdbDbtype = 8449,

        TrgdbArea_id = 8450,

        TrgdbLastLogId = 8451,

        TrgdbGentime = 8452,

        TrgdbState = 8453,

        TrgdbDbTag = 8454,

        TrgdbReg = 8455,

        TrgdbReg_id = 8456,

        TrgdbUpdated = 8457,

        TrgdbUpdate_id = 8458,

        TrgdbUpdatedCount = 8459,

        // TrgdbId done

        // TrgdbAssocLinkId

        /// <summary>
        /// Link between Contacts and the latest replicated Traveller on that Contact
        /// </summary>
        TrgdbAssocLinkId = 8704,

        /// <summary>
        /// Trgdb associate link block: 8704 = 34 * 256.
        /// </summary>
        TrgdbAssocLinkTrgdb_id = 8705,

        TrgdbAssocLinkAssoc_id = 8706,

        TrgdbAssocLinkStartTime = 8707,

        TrgdbAssocLinkExpectedEnd = 8708,

        TrgdbAssocLinkOperType = 8709,

        TrgdbAssocLinkReg = 8710,

        TrgdbAssocLinkReg_id = 8711,

        TrgdbAssocLinkUpdated = 8712,

        TrgdbAssocLinkUpdate_id = 8713,

        TrgdbAssocLinkUpdatedCount = 8714,

        // TrgdbAssocLinkId done

        // UdcontSmallId

        UdcontSmallId = 8960,

        /// <summary>
        /// User-defined contact fields: 60 Long columns at offsets 1 to 60 (8961 to 9020), then 40
        /// String columns (9021 to 9060), then 10 Double columns (9061 to 9070). Offsets 111 to 255
        /// are unused.
        /// </summary>
        UdcontSmallLong01 = 8961,

        UdcontSmallLong02 = 8962,

        UdcontSmallLong03 = 8963,

        UdcontSmallLong04 = 8964,

        UdcontSmallLong05 = 8965,

        UdcontSmallLong06 = 8966,

        UdcontSmallLong07 = 8967,

        UdcontSmallLong08 = 8968,

        UdcontSmallLong09 = 8969,

        UdcontSmallLong10 = 8970,

        UdcontSmallLong11 = 8971,

        UdcontSmallLong12 = 8972,

        UdcontSmallLong13 = 8973,

        UdcontSmallLong14 = 8974,

        UdcontSmallLong15 = 8975,

        UdcontSmallLong16 = 8976,

        UdcontSmallLong17 = 8977,

        UdcontSmallLong18 = 8978,

        UdcontSmallLong19 = 8979,

        UdcontSmallLong20 = 8980,

        UdcontSmallLong21 = 8981,

        UdcontSmallLong22 = 8982,

        UdcontSmallLong23 = 8983,

        UdcontSmallLong24 = 8984,

        UdcontSmallLong25 = 8985,

        UdcontSmallLong26 = 8986,

        UdcontSmallLong27 = 8987,

        UdcontSmallLong28 = 8988,

        UdcontSmallLong29 = 8989,

        UdcontSmallLong30 = 8990,

        UdcontSmallLong31 = 8991,

        UdcontSmallLong32 = 8992,

        UdcontSmallLong33 = 8993,

        UdcontSmallLong34 = 8994,

        UdcontSmallLong35 = 8995,

        UdcontSmallLong36 = 8996,

        UdcontSmallLong37 = 8997,

        UdcontSmallLong38 = 8998,

        UdcontSmallLong39 = 8999,

        UdcontSmallLong40 = 9000,

        UdcontSmallLong41 = 9001,

        UdcontSmallLong42 = 9002,

        UdcontSmallLong43 = 9003,

        UdcontSmallLong44 = 9004,

        UdcontSmallLong45 = 9005,

        UdcontSmallLong46 = 9006,

        UdcontSmallLong47 = 9007,

        UdcontSmallLong48 = 9008,

        UdcontSmallLong49 = 9009,

        UdcontSmallLong50 = 9010,

        UdcontSmallLong51 = 9011,

        UdcontSmallLong52 = 9012,

        UdcontSmallLong53 = 9013,

        UdcontSmallLong54 = 9014,

        UdcontSmallLong55 = 9015,

        UdcontSmallLong56 = 9016,

        UdcontSmallLong57 = 9017,

        UdcontSmallLong58 = 9018,

        UdcontSmallLong59 = 9019,

        UdcontSmallLong60 = 9020,

        /// <summary>
        /// String01 = 8960 + 61, directly after Long60.
        /// </summary>
        UdcontSmallString01 = 9021,

        UdcontSmallString02 = 9022,

        UdcontSmallString03 = 9023,

        UdcontSmallString04 = 9024,

        UdcontSmallString05 = 9025,

        UdcontSmallString06 = 9026,

        UdcontSmallString07 = 9027,

        UdcontSmallString08 = 9028,

        UdcontSmallString09 = 9029,

        UdcontSmallString10 = 9030,

        UdcontSmallString11 = 9031,

        UdcontSmallString12 = 9032,

        UdcontSmallString13 = 9033,

        UdcontSmallString14 = 9034,

        UdcontSmallString15 = 9035,

        UdcontSmallString16 = 9036,

        UdcontSmallString17 = 9037,

        UdcontSmallString18 = 9038,

        UdcontSmallString19 = 9039,

        UdcontSmallString20 = 9040,

        UdcontSmallString21 = 9041,

        UdcontSmallString22 = 9042,

        UdcontSmallString23 = 9043,

        UdcontSmallString24 = 9044,

        UdcontSmallString25 = 9045,

        UdcontSmallString26 = 9046,

        UdcontSmallString27 = 9047,

        UdcontSmallString28 = 9048,

        UdcontSmallString29 = 9049,

        UdcontSmallString30 = 9050,

        UdcontSmallString31 = 9051,

        UdcontSmallString32 = 9052,

        UdcontSmallString33 = 9053,

        UdcontSmallString34 = 9054,

        UdcontSmallString35 = 9055,

        UdcontSmallString36 = 9056,

        UdcontSmallString37 = 9057,

        UdcontSmallString38 = 9058,

        UdcontSmallString39 = 9059,

        UdcontSmallString40 = 9060,

        /// <summary>
        /// Double01 = 8960 + 101, directly after String40.
        /// </summary>
        UdcontSmallDouble01 = 9061,

        UdcontSmallDouble02 = 9062,

        UdcontSmallDouble03 = 9063,

        UdcontSmallDouble04 = 9064,

        UdcontSmallDouble05 = 9065,

        UdcontSmallDouble06 = 9066,

        UdcontSmallDouble07 = 9067,

        UdcontSmallDouble08 = 9068,

        UdcontSmallDouble09 = 9069,

        UdcontSmallDouble10 = 9070,

        // UdcontSmallId done

        // UdcontLargeId

        UdcontLargeId = 9216,

        /// <summary>
        /// The Large block numbers its strings from 41, so they continue the 40 strings of the
        /// Small block. The first large string sits at offset 1 (9217).
        /// </summary>
        UdcontLargeString41 = 9217,

        UdcontLargeString42 = 9218,

        UdcontLargeString43 = 9219,

        UdcontLargeString44 = 9220,

        UdcontLargeString45 = 9221,

        UdcontLargeString46 = 9222,

        UdcontLargeString47 = 9223,

        UdcontLargeString48 = 9224,

        UdcontLargeString49 = 9225,

        // UdcontLargeId done

        // RlinkId

        RlinkId = 9472,

        /// <summary>
        /// Rlink block: 9472 = 37 * 256.
        /// </summary>
        RlinkTabno = 9473,

        RlinkRec_id = 9474,

        RlinkAssoc_id = 9475,

        RlinkExt_id = 9476,

        RlinkGentime = 9477,

        RlinkFlag = 9478,

        RlinkUpdatedCount = 9479,

        // RlinkId done

        // AreaId

        /// <summary>
        /// Used to handle long term data replication handling
        /// </summary>
        AreaId = 9728,

        /// <summary>
        /// Area block: 9728 = 38 * 256.
        /// </summary>
        AreaName = 9729,

        AreaParent_area_id = 9730,

        AreaAllData = 9731,

        AreaDbType = 9732,

        AreaFilterType = 9733,

        AreaEncryptedComm = 9734,

        AreaMaxDataAge = 9735,

        AreaReg = 9736,

        AreaReg_id = 9737,

        AreaUpdated = 9738,

        AreaUpdate_id = 9739,

        AreaUpdatedCount = 9740,

        // AreaId done

        // AreaCatLinkId

        AreaCatLinkId = 9984,

        /// <summary>
        /// Area category link block: 9984 = 39 * 256.
        /// </summary>
        AreaCatLinkArea_id = 9985,

        AreaCatLinkCategory_id = 9986,

        AreaCatLinkReg = 9987,

        AreaCatLinkReg_id = 9988,

        AreaCatLinkUpdated = 9989,

        AreaCatLinkUpdate_id = 9990,

        AreaCatLinkUpdatedCount = 9991,

        // AreaCatLinkId done

        // AusraId

        /// <summary>
        /// Used to handle long term data replication handling
        /// </summary>
        AusraId = 10240,

        /// <summary>
        /// Ausra block: 10240 = 40 * 256.
        /// </summary>
        AusraArea_id = 10241,

        AusraAssoc_id = 10242,

        AusraReg = 10243,

        AusraReg_id = 10244,

        AusraUpdated = 10245,

        AusraUpdate_id = 10246,

        AusraUpdatedCount = 10247,

        // AusraId done

        // AusriId

        /// <summary>
        /// Used to handle long term data replication handling
        /// </summary>
        AusriId = 10496,

        /// <summary>
        /// Ausri block: 10496 = 41 * 256. Its columns are in the same order as the Ausra block.
        /// </summary>
        AusriArea_id = 10497,

        AusriAssoc_id = 10498,

        AusriReg = 10499,

        AusriReg_id = 10500,

        AusriUpdated = 10501,

        AusriUpdate_id = 10502,

        AusriUpdatedCount = 10503,

        // AusriId done

        // SatlId

        /// <summary>
        /// Used to handle long term data replication handling
        /// </summary>
        SatlId = 10752,

        /// <summary>
        /// Satellite block: 10752 = 42 * 256.
        /// </summary>
        SatlArea_id = 10753,

        SatlCont_id = 10754,

        SatlEncryptedComm = 10755,

        SatlDSN = 10756,

        SatlReg = 10757,

        SatlReg_id = 10758,

        SatlUpdated = 10759,

        SatlUpdate_id = 10760,

        SatlUpdatedCount = 10761,

        // SatlId done

        // TrmapId

        /// <summary>
        /// Used to handle long term data replication handling
        /// </summary>
        TrmapId = 11008,

        /// <summary>
        /// Trmap block: 11008 = 43 * 256.
        /// </summary>
        TrmapAssoc_id = 11009,

        TrmapTabno = 11010,

        TrmapLoc_id = 11011,

        TrmapPar_id = 11012,

        TrmapCount = 11013,

        TrmapCdbName = 11014,

        TrmapReg = 11015,

        TrmapReg_id = 11016,

        TrmapUpdated = 11017,

        TrmapUpdate_id = 11018,

        TrmapUpdatedCount = 11019,

        // TrmapId done

        // FtStopWrdId

        FtStopWrdId = 11264,

        /// <summary>
        /// The full-text blocks (11264, 11520, 11776, 12032) have no Reg or UpdatedCount columns.
        /// </summary>
        FtStopWrdWord = 11265,

        // FtStopWrdId done

        // FtWrdId

        FtWrdId = 11520,

        FtWrdWord = 11521,

        // FtWrdId done

        // FtIdxId

        FtIdxId = 11776,

        /// <summary>
        /// Holds a reference to FtWrdId.
        /// </summary>
        FtIdxWord_id = 11777,

        FtIdxTable_id = 11778,

        FtIdxRecord_id = 11779,

        FtIdxOwnertable_id = 11780,

        FtIdxOwnerrecord_id = 11781,

        FtIdxInfile = 11782,

        // FtIdxId done

        // FtSynId

        /// <summary>
        /// Used to handle synonyms for full text index searches
        /// </summary>
        FtSynId = 12032,

        FtSynPrimaryword_id = 12033,

        FtSynSynonymword_id = 12034,

        // FtSynId done

        // RelDefId

        /// <summary>
        /// RelDefId starting point.
        /// </summary>
        RelDefId = 12288,

        /// <summary>
        /// Relation definition block: 12288 = 48 * 256.
        /// </summary>
        RelDefName = 12289,

        RelDefRank = 12290,

        RelDefTooltip = 12291,

        RelDefDeleted = 12292,

        RelDefPassive_text = 12293,

        RelDefDefcomment = 12294,

        RelDefReg = 12295,

        RelDefReg_id = 12296,

        RelDefUpdated = 12297,

        RelDefUpdate_id = 12298,

        RelDefUpdatedCount = 12299,

        // RelDefGL

        /// <summary>
        /// RelDefGLId starting point.
        /// </summary>
        RelDefGLId = 12544,

        /// <summary>
        /// RelDef GL block: 12544 = 49 * 256.
        /// </summary>
        RelDefGLReldef_id = 12545,

        RelDefGLGroup_id = 12546,

        RelDefGLReg = 12547,

        RelDefGLReg_id = 12548,

        RelDefGLUpdated = 12549,

        RelDefGLUpdate_id = 12550,

        RelDefGLUpdatedCount = 12551,

        // RelDefGL done

        // RelDefHListe

        /// <summary>
        /// RelDefHLId starting point.
        /// </summary>
        RelDefHLId = 12800,

        RelDefHLReldef_id = 12801,

        RelDefHLHeading_id = 12802,

        RelDefHLReg = 12803,

        RelDefHLReg_id = 12804,

        RelDefHLUpdated = 12805,

        RelDefHLUpdate_id = 12806,

        RelDefHLUpdatedCount = 12807,

        // RelDefHListe done

        // RelTarg

        /// <summary>
        /// RelTargId starting point.
        /// </summary>
        RelTargId = 13056,

        /// <summary>
        /// Relation target block: 13056 = 51 * 256.
        /// </summary>
        RelTargReldef_id = 13057,

        RelTargSource_table = 13058,

        RelTargDestination_table = 13059,

        RelTargBidirectional = 13060,

        RelTargReg = 13061,

        RelTargReg_id = 13062,

        RelTargUpdated = 13063,

        RelTargUpdate_id = 13064,

        RelTargUpdatedCount = 13065,

        // RelTarg done

        // RelId

        /// <summary>
        /// RelId starting point.
        /// </summary>
        RelId = 13312,

        /// <summary>
        /// Relation block: 13312 = 52 * 256. Each relation is stored as source table/record and
        /// destination table/record pairs.
        /// </summary>
        RelReldef_id = 13313,

        RelSource_table = 13314,

        RelSource_record = 13315,

        RelDestination_table = 13316,

        RelDestination_record = 13317,

        RelRelcomment = 13318,

        RelReversed = 13319,

        RelGroup_idx = 13320,

        RelStartDate = 13321,

        RelEndDate = 13322,

        RelRelFlags = 13323,

        RelReg = 13324,

        RelReg_id = 13325,

        RelUpdated = 13326,

        RelUpdate_id = 13327,

        RelUpdatedCount = 13328,

        // RelId done

        // HistId

        /// <summary>
        /// HistId starting point.
        /// </summary>
        HistId = 13568,

        /// <summary>
        /// History block: 13568 = 53 * 256.
        /// </summary>
        HistAssociate_id = 13569,

        HistTable_id = 13570,

        HistRecord_id = 13571,

        HistExtra_id = 13572,

        HistRank = 13573,

        HistUpdatedCount = 13574,

        // HistId done

        // URLId

        /// <summary>
        /// URLId starting point.
        /// Holds URL references associated with Contacts in the database.
        /// </summary>
        URLId = 13824,

        /// <summary>
        /// URL block: 13824 = 54 * 256.
        /// </summary>
        URLContact_id = 13825,

        URLPerson_id = 13826,

        URLProject_id = 13827,

        URLReserved_id1 = 13828,

        URLReserved_id2 = 13829,

        URLType = 13830,

        URLDescription = 13831,

        URLUrl_address1 = 13832,

        URLUrl_address2 = 13833,

        URLRank = 13834,

        URLReg = 13835,

        URLReg_id = 13836,

        URLUpdated = 13837,

        URLUpdate_id = 13838,

        URLUpdatedCount = 13839,

        // URLId done

        // EmailId

        /// <summary>
        /// EmailId starting point. holds emails associated with Contacts in the database.
        /// </summary>
        EmailId = 14080,

        /// <summary>
        /// Email block: 14080 = 55 * 256. It has the same owner-column pattern as URL, with
        /// EmailProtocol added.
        /// </summary>
        EmailContact_id = 14081,

        EmailPerson_id = 14082,

        EmailProject_id = 14083,

        EmailReserved_id1 = 14084,

        EmailReserved_id2 = 14085,

        EmailProtocol = 14086,

        EmailType = 14087,

        EmailDescription = 14088,

        EmailEmail_address = 14089,

        EmailRank = 14090,

        EmailReg = 14091,

        EmailReg_id = 14092,

        EmailUpdated = 14093,

        EmailUpdate_id = 14094,

        EmailUpdatedCount = 14095,

        // EmailId done

        // UserPrefId

        /// <summary>
        /// UserPrefId starting point.
        /// </summary>
        UserPrefId = 14336,

        /// <summary>
        /// User preference block: 14336 = 56 * 256.
        /// </summary>
        UserPrefDeflevel = 14337,

        UserPrefMaxlevel = 14338,

        UserPrefOwner_id = 14339,

        UserPrefPrefsection = 14340,

        UserPrefPrefkey = 14341,

        UserPrefPrefvalue = 14342,


        /// <summary>
        /// The blank line above does not mark a gap. 14343 follows 14342.
        /// </summary>
        UserPrefReg = 14343,

        UserPrefReg_id = 14344,

        UserPrefUpdated = 14345,

        UserPrefUpdate_id = 14346,

        UserPrefUpdatedCount = 14347,

        // UserPrefId done

        // AddressFormatId

        /// <summary>
        /// AddressFormatId starting point.
        /// </summary>
        AddressFormatId = 14592,

        /// <summary>
        /// Address format block: 14592 = 57 * 256. Each of the seven address parts below takes
        /// seven columns: line, subpos, leadtext, zip, length, flags, mask.
        /// </summary>
        AddressFormatName = 14593,

        AddressFormatLayout_id = 14594,

        AddressFormatAtype_idx = 14595,

        /// <summary>
        /// Row for Addr1 in format.
        /// </summary>
        AddressFormatAddress1_line = 14596,

        /// <summary>
        /// Misc.
        /// </summary>
        AddressFormatAddress1_subpos = 14597,


        /// <summary>
        /// Defines the Address1 leadtext. Will overwrite any other placement logic.
        /// </summary>
        AddressFormatAddress1_leadtext = 14598,

        /// <summary>
        /// Row for Zip in format if this is addr1.
        /// </summary>
        AddressFormatAddress1_zip = 14599,

        /// <summary>
        /// Max length of Addr1 row in line with standard.
        /// </summary>
        AddressFormatAddress1_length = 14600,

        /// <summary>
        /// Special flags.
        /// </summary>
        AddressFormatAddress1_flags = 14601,

        /// <summary>
        /// Priority for removing column as opposed to abandoning line (lesser priority).
        /// </summary>
        AddressFormatAddress1_mask = 14602,

        /// <summary>
        /// Row for Addr2 in format.
        /// </summary>
        AddressFormatAddress2_line = 14603,

        /// <summary>
        /// Misc.
        /// </summary>
        AddressFormatAddress2_subpos = 14604,

        /// <summary>
        /// Defines the Address2 leadtext. Will overwrite any other placement logic.
        /// </summary>
        AddressFormatAddress2_leadtext = 14605,

        /// <summary>
        /// Row for Zip in format if this is addr2.
        /// </summary>
        AddressFormatAddress2_zip = 14606,

        /// <summary>
        /// Max length of Addr2 row in line with standard.
        /// </summary>
        AddressFormatAddress2_length = 14607,

        /// <summary>
        /// Special flags.
        /// </summary>
        AddressFormatAddress2_flags = 14608,

        /// <summary>
        /// Priority for removing column as opposed to abandoning line (lesser priority).
        /// </summary>
        AddressFormatAddress2_mask = 14609,

        /// <summary>
        /// Row for Addr3 in format.
        /// </summary>
        AddressFormatAddress3_line = 14610,

        /// <summary>
        /// Misc.
        /// </summary>
        AddressFormatAddress3_subpos = 14611,

        /// <summary>
        /// Defines the Address3 leadtext. Will overwrite any other placement logic.
        /// </summary>
        AddressFormatAddress3_leadtext = 14612,

        /// <summary>
        /// Row for Zip in format if this is addr3.
        /// </summary>
        AddressFormatAddress3_zip = 14613,

        /// <summary>
        /// Max length of Addr3 row in line with standard.
        /// </summary>
        AddressFormatAddress3_length = 14614,

        /// <summary>
        /// Special flags.
        /// </summary>
        AddressFormatAddress3_flags = 14615,

        /// <summary>
        /// Priority for removing column as opposed to abandoning line (lesser priority).
        /// </summary>
        AddressFormatAddress3_mask = 14616,

        /// <summary>
        /// Row for City in format.
        /// </summary>
        AddressFormatCity_line = 14617,

        /// <summary>
        /// Misc.
        /// </summary>
        AddressFormatCity_subpos = 14618,

        /// <summary>
        /// Defines the City leadtext. Will overwrite any other placement logic.
        /// </summary>
        AddressFormatCity_leadtext = 14619,

        /// <summary>
        /// Row for Zip in format if this is city.
        /// </summary>
        AddressFormatCity_zip = 14620,

        /// <summary>
        /// Max length of City row in line with standard.
        /// </summary>
        AddressFormatCity_length = 14621,

        /// <summary>
        /// Special flags.
        /// </summary>
        AddressFormatCity_flags = 14622,

        /// <summary>
        /// Priority for removing column as opposed to abandoning line (lesser priority).
        /// </summary>
        AddressFormatCity_mask = 14623,

        /// <summary>
        /// Row for County in format.
        /// </summary>
        AddressFormatCounty_line = 14624,

        /// <summary>
        /// Misc.
        /// </summary>
        AddressFormatCounty_subpos = 14625,

        /// <summary>
        /// Defines the County leadtext. Will overwrite any other placement logic.
        /// </summary>
        AddressFormatCounty_leadtext = 14626,

        /// <summary>
        /// Row for Zip in format if this is county.
        /// </summary>
        AddressFormatCounty_zip = 14627,

        /// <summary>
        /// Max length of County row in line with standard.
        /// </summary>
        AddressFormatCounty_length = 14628,

        /// <summary>
        /// Special flags.
        /// </summary>
        AddressFormatCounty_flags = 14629,

        /// <summary>
        /// Priority for removing column as opposed to abandoning line (lesser priority).
        /// </summary>
        AddressFormatCounty_mask = 14630,

        /// <summary>
        /// Row for State in format.
        /// </summary>
        AddressFormatState_line = 14631,

        /// <summary>
        /// Misc.
        /// </summary>
        AddressFormatState_subpos = 14632,

        /// <summary>
        /// Defines the State leadtext. Will overwrite any other placement logic.
        /// </summary>
        AddressFormatState_leadtext = 14633,

        /// <summary>
        /// Row for Zip in format if this is state.
        /// </summary>
        AddressFormatState_zip = 14634,

        /// <summary>
        /// Max length of State row in line with standard.
        /// </summary>
        AddressFormatState_length = 14635,

        /// <summary>
        /// Special flags.
        /// </summary>
        AddressFormatState_flags = 14636,

        /// <summary>
        /// Priority for removing column as opposed to abandoning line (lesser priority).
        /// </summary>
        AddressFormatState_mask = 14637,

        /// <summary>
        /// Row for Zip in format.
        /// </summary>
        AddressFormatZip_line = 14638,

        /// <summary>
        /// Misc.
        /// </summary>
        AddressFormatZip_subpos = 14639,

        /// <summary>
        /// Defines the Zip leadtext. Will overwrite any other placement logic.
        /// </summary>
        AddressFormatZip_leadtext = 14640,

        /// <summary>
        /// Row for Zip in format if this is zip.
        /// </summary>
        AddressFormatZip_zip = 14641,

        /// <summary>
        /// Max length of Zip row in line with standard.
        /// </summary>
        AddressFormatZip_length = 14642,

        /// <summary>
        /// Special flags.
        /// </summary>
        AddressFormatZip_flags = 14643,

        /// <summary>
        /// Priority for removing column as opposed to abandoning line (lesser priority).
        /// </summary>
        AddressFormatZip_mask = 14644,

        /// <summary>
        /// The per-part columns end at 14644. The seven parts times seven columns fill offsets 4 to
        /// 52.
        /// </summary>
        AddressFormatExtraFlags = 14645,

        AddressFormatLabelLayout = 14646,

        AddressFormatReg = 14647,

        AddressFormatReg_id = 14648,

        AddressFormatUpdated = 14649,

        AddressFormatUpdate_id = 14650,

        AddressFormatUpdatedCount = 14651,

        /// <summary>
        /// Appended after AddressFormatUpdatedCount, so it is not next to AddressFormatLabelLayout
        /// at 14646.
        /// </summary>
        AddressFormatLabelLayout2 = 14652,

        // AddressFormatId done

        // HeadingId

        /// <summary>
        /// HeadingId starting point.
        /// </summary>
        HeadingId = 14848,

        /// <summary>
        /// Heading block: 14848 = 58 * 256. The HL blocks refer to this block through their
        /// Heading_id columns.
        /// </summary>
        HeadingName = 14849,

        HeadingRank = 14850,

        HeadingTooltip = 14851,

        HeadingDeleted = 14852,

        /// <summary>
        /// The ListTableId columns presumably hold table numbers, i.e. block indexes.
        /// </summary>
        HeadingListTableId = 14853,

        HeadingExtraId = 14854,

        HeadingReg = 14855,

        HeadingReg_id = 14856,

        HeadingUpdated = 14857,

        HeadingUpdate_id = 14858,

        HeadingUpdatedCount = 14859,

        // HeadingId done

        // UserGroupId

        /// <summary>
        /// UserGroupId starting point. Represents a user group. An Associate should point here in addition to Associate group defs.
        /// </summary>
        UserGroupId = 15104,

        /// <summary>
        /// User group block: 15104 = 59 * 256.
        /// </summary>
        UserGroupName = 15105,

        UserGroupRank = 15106,

        UserGroupTooltip = 15107,

        UserGroupDeleted = 15108,

        UserGroupType = 15109,

        UserGroupReg = 15110,

        UserGroupReg_id = 15111,

        UserGroupUpdated = 15112,

        UserGroupUpdate_id = 15113,

        UserGroupUpdatedCount = 15114,

        // UserGroupId done

        // UserGroupLinkId

        /// <summary>
        /// UserGroupLinkId starting point.
        /// </summary>
        UserGroupLinkId = 15360,

        /// <summary>
        /// User group link block: 15360 = 60 * 256.
        /// </summary>
        UserGroupLinkAssoc_id = 15361,

        UserGroupLinkUserGroup_id = 15362,

        UserGroupLinkRemark = 15363,

        UserGroupLinkValidFrom = 15364,

        UserGroupLinkValidTo = 15365,

        UserGroupLinkReg = 15366,

        UserGroupLinkReg_id = 15367,

        UserGroupLinkUpdated = 15368,

        UserGroupLinkUpdate_id = 15369,

        UserGroupLinkUpdatedCount = 15370,

        UserGroupLinkEncryptedCheck = 15371,

        // UserGroupLinkId done

        // BusinessId

        /// <summary>
        /// BusinessId starting point. Categorization of Contact physical/service
        /// </summary>
        BusinessId = 15616,

        /// <summary>
        /// Manual editable name
        /// </summary>
        BusinessName = 15617,

        /// <summary>
        /// List tables from here on share one column layout: Name, Rank, Tooltip, Deleted, then the
        /// Reg and update columns. Each is followed by GL and HL blocks.
        /// </summary>
        BusinessRank = 15618,

        /// <summary>
        /// Maintained by system, could change during patches					
        /// </summary>
        BusinessTooltip = 15619,

        BusinessDeleted = 15620,

        BusinessReg = 15621,

        BusinessReg_id = 15622,

        BusinessUpdated = 15623,

        BusinessUpdate_id = 15624,

        BusinessUpdatedCount = 15625,

        // BusinessId done

        // BusinessGL

        /// <summary>
        /// BusinessGLId starting point.
        /// </summary>
        BusinessGLId = 15872,

        /// <summary>
        /// Business GL block: 15872 = 62 * 256.
        /// </summary>
        BusinessGLBusiness_id = 15873,

        BusinessGLGroup_id = 15874,

        BusinessGLReg = 15875,

        BusinessGLReg_id = 15876,

        BusinessGLUpdated = 15877,

        BusinessGLUpdate_id = 15878,

        BusinessGLUpdatedCount = 15879,

        // BusinessGL done

        // BusinessHListe

        /// <summary>
        /// BusinessHLId starting point.
        /// </summary>
        BusinessHLId = 16128,

        BusinessHLBusiness_id = 16129,

        BusinessHLHeading_id = 16130,

        BusinessHLReg = 16131,

        BusinessHLReg_id = 16132,

        BusinessHLUpdated = 16133,

        BusinessHLUpdate_id = 16134,

        BusinessHLUpdatedCount = 16135,

        // BusinessHListe done

        // CategoryId

        /// <summary>
        /// CategoryId starting point.
        /// </summary>
        CategoryId = 16384,

        /// <summary>
        /// Category block: 16384 = 64 * 256.
        /// </summary>
        CategoryName = 16385,

        CategoryRank = 16386,

        CategoryTooltip = 16387,

        CategoryDeleted = 16388,

        CategoryReg = 16389,

        CategoryReg_id = 16390,

        CategoryUpdated = 16391,

        CategoryUpdate_id = 16392,

        CategoryUpdatedCount = 16393,

        // CategoryId done

        // CategoryGL

        /// <summary>
        /// CategoryGLId starting point.
        /// </summary>
        CategoryGLId = 16640,

        CategoryGLCategory_id = 16641,

        CategoryGLGroup_id = 16642,

        CategoryGLReg = 16643,

        CategoryGLReg_id = 16644,

        CategoryGLUpdated = 16645,

        CategoryGLUpdate_id = 16646,

        CategoryGLUpdatedCount = 16647,

        // CategoryGL done

        // CategoryHL

        /// <summary>
        /// CategoryHLId starting point.
        /// </summary>
        CategoryHLId = 16896,

        CategoryHLCategory_id = 16897,

        CategoryHLHeading_id = 16898,

        CategoryHLReg = 16899,

        CategoryHLReg_id = 16900,

        CategoryHLUpdated = 16901,

        CategoryHLUpdate_id = 16902,

        CategoryHLUpdatedCount = 16903,

        // CategoryHL done

        // TaskId

        /// <summary>
        /// TaskId starting point.
        /// </summary>
        TaskId = 17152,

        /// <summary>
        /// Task block: 17152 = 67 * 256.
        /// </summary>
        TaskName = 17153,

        TaskRank = 17154,

        TaskTooltip = 17155,

        TaskDeleted = 17156,

        TaskRecord_type = 17157,

        TaskDirection = 17158,

        TaskColor_index = 17159,

        TaskReg = 17160,

        TaskReg_id = 17161,

        TaskUpdated = 17162,

        TaskUpdate_id = 17163,

        TaskUpdatedCount = 17164,

        /// <summary>
        /// Columns appended after TaskUpdatedCount.
        /// </summary>
        TaskDefaultAlldayEvent = 17165,

        TaskDefaultFreeBusy = 17166,

        TaskDefaultPublishType = 17167,

        TaskIntentId = 17168,

        // TaskId done

        // TaskGL

        /// <summary>
        /// TaskGLId starting point.
        /// </summary>
        TaskGLId = 17408,

        TaskGLTask_id = 17409,

        TaskGLGroup_id = 17410,

        TaskGLReg = 17411,

        TaskGLReg_id = 17412,

        TaskGLUpdated = 17413,

        TaskGLUpdate_id = 17414,

        TaskGLUpdatedCount = 17415,

        // TaskGL done

        // TaskHL

        /// <summary>
        /// TaskHLId starting point.
        /// </summary>
        TaskHLId = 17664,

        TaskHLTask_id = 17665,

        TaskHLHeading_id = 17666,

        TaskHLReg = 17667,

        TaskHLReg_id = 17668,

        TaskHLUpdated = 17669,

        TaskHLUpdate_id = 17670,

        TaskHLUpdatedCount = 17671,

        // TaskHL done

        // ContIntId

        /// <summary>
        /// ContIntId starting point.
        /// 
        /// </summary>
        ContIntId = 17920,

        /// <summary>
        /// Contact interest list block: 17920 = 70 * 256.
        /// </summary>
        ContIntName = 17921,

        ContIntRank = 17922,

        ContIntTooltip = 17923,

        ContIntDeleted = 17924,

        ContIntReg = 17925,

        ContIntReg_id = 17926,

        ContIntUpdated = 17927,

        ContIntUpdate_id = 17928,

        ContIntUpdatedCount = 17929,

        // ContIntId done

        // ContIntGL

        /// <summary>
        /// ContIntGLId starting point.
        /// </summary>
        ContIntGLId = 18176,

        ContIntGLContint_id = 18177,

        ContIntGLGroup_id = 18178,

        ContIntGLReg = 18179,

        ContIntGLReg_id = 18180,

        ContIntGLUpdated = 18181,

        ContIntGLUpdate_id = 18182,

        ContIntGLUpdatedCount = 18183,

        // ContIntGL done

        // ContIntHL

        /// <summary>
        /// ContIntHLId starting point.
        /// </summary>
        ContIntHLId = 18432,

        ContIntHLContint_id = 18433,

        ContIntHLHeading_id = 18434,

        ContIntHLReg = 18435,

        ContIntHLReg_id = 18436,

        ContIntHLUpdated = 18437,

        ContIntHLUpdate_id = 18438,

        ContIntHLUpdatedCount = 18439,

        // ContIntHL done

        // PersIntId

        /// <summary>
        /// PersIntId starting point.
        /// </summary>
        PersIntId = 18688,

        /// <summary>
        /// Person interest list block: 18688 = 73 * 256.
        /// </summary>
        PersIntName = 18689,

        PersIntRank = 18690,

        PersIntTooltip = 18691,

        PersIntDeleted = 18692,

        PersIntReg = 18693,

        PersIntReg_id = 18694,

        PersIntUpdated = 18695,

        PersIntUpdate_id = 18696,

        PersIntUpdatedCount = 18697,

        // PersIntId done

        // PersIntGL

        /// <summary>
        /// PersIntGLId starting point.
        /// </summary>
        PersIntGLId = 18944,

        PersIntGLPersint_id = 18945,

        PersIntGLGroup_id = 18946,

        PersIntGLReg = 18947,

        PersIntGLReg_id = 18948,

        PersIntGLUpdated = 18949,

        PersIntGLUpdate_id = 18950,

        PersIntGLUpdatedCount = 18951,

        // PersIntGL done

        // PersIntHL

        /// <summary>
        /// PersIntHLId starting point.
        /// </summary>
        PersIntHLId = 19200,

        PersIntHLPersint_id = 19201,

        PersIntHLHeading_id = 19202,

        PersIntHLReg = 19203,

        PersIntHLReg_id = 19204,

        PersIntHLUpdated = 19205,

        PersIntHLUpdate_id = 19206,

        PersIntHLUpdatedCount = 19207,

        // PersIntHL done

        // PersPosId

        /// <summary>
        /// PersPosId starting point.
        /// </summary>
        PersPosId = 19456,

        /// <summary>
        /// Person position list block: 19456 = 76 * 256.
        /// </summary>
        PersPosName = 19457,

        PersPosRank = 19458,

        PersPosTooltip = 19459,

        PersPosDeleted = 19460,

        PersPosReg = 19461,

        PersPosReg_id = 19462,

        PersPosUpdated = 19463,

        PersPosUpdate_id = 19464,

        PersPosUpdatedCount = 19465,

        // PersPosId done

        // PersPosGL

        /// <summary>
        /// PersPosGLId starting point.
        /// </summary>
        PersPosGLId = 19712,

        PersPosGLPerspos_id = 19713,

        PersPosGLGroup_id = 19714,

        PersPosGLReg = 19715,

        PersPosGLReg_id = 19716,

        PersPosGLUpdated = 19717,

        PersPosGLUpdate_id = 19718,

        PersPosGLUpdatedCount = 19719,

        // PersPosGL done

        // PersPosHL

        /// <summary>
        /// PersPosHLId starting point.
        /// </summary>
        PersPosHLId = 19968,

        PersPosHLPerspos_id = 19969,

        PersPosHLHeading_id = 19970,

        PersPosHLReg = 19971,

        PersPosHLReg_id = 19972,

        PersPosHLUpdated = 19973,

        PersPosHLUpdate_id = 19974,

        PersPosHLUpdatedCount = 19975,

        // PersPosHL done

        // PriorityId

        /// <summary>
        /// PriorityId starting point.
        /// </summary>
        PriorityId = 20224,

        /// <summary>
        /// Priority list block: 20224 = 79 * 256.
        /// </summary>
        PriorityName = 20225,

        PriorityRank = 20226,

        PriorityTooltip = 20227,

        PriorityDeleted = 20228,

        PriorityReg = 20229,

        PriorityReg_id = 20230,

        PriorityUpdated = 20231,

        PriorityUpdate_id = 20232,

        PriorityUpdatedCount = 20233,

        // PriorityId done

        // PriorityGL

        /// <summary>
        /// PriorityGLId starting point.
        /// </summary>
        PriorityGLId = 20480,

        PriorityGLPriority_id = 20481,

        PriorityGLGroup_id = 20482,

        PriorityGLReg = 20483,

        PriorityGLReg_id = 20484,

        PriorityGLUpdated = 20485,

        PriorityGLUpdate_id = 20486,

        PriorityGLUpdatedCount = 20487,

        // PriorityGL done

        // PriorityHL

        /// <summary>
        /// PriorityHLId starting point.
        /// </summary>
        PriorityHLId = 20736,

        PriorityHLPriority_id = 20737,

        PriorityHLHeading_id = 20738,

        PriorityHLReg = 20739,

        PriorityHLReg_id = 20740,

        PriorityHLUpdated = 20741,

        PriorityHLUpdate_id = 20742,

        PriorityHLUpdatedCount = 20743,

        // PriorityHL done

        // ProbId

        /// <summary>
        /// ProbId starting point.
        /// </summary>
        ProbId = 20992,

        /// <summary>
        /// Probability list block: 20992 = 82 * 256.
        /// </summary>
        ProbName = 20993,

        ProbRank = 20994,

        ProbTooltip = 20995,

        ProbDeleted = 20996,

        /// <summary>
        /// This is the one extra column beyond the standard list layout, placed before ProbReg.
        /// </summary>
        ProbProbability = 20997,

        ProbReg = 20998,

        ProbReg_id = 20999,

        ProbUpdated = 21000,

        ProbUpdate_id = 21001,

        ProbUpdatedCount = 21002,

        // ProbId done

        // ProbGL

        /// <summary>
        /// ProbGLId starting point.
        /// </summary>
        ProbGLId = 21248,

        ProbGLProb_id = 21249,

        ProbGLGroup_id = 21250,

        ProbGLReg = 21251,

        ProbGLReg_id = 21252,

        ProbGLUpdated = 21253,

        ProbGLUpdate_id = 21254,

        ProbGLUpdatedCount = 21255,

        // ProbGL done

        // ProbHL

        /// <summary>
        /// ProbHLId starting point.
        /// </summary>
        ProbHLId = 21504,

        ProbHLProb_id = 21505,

        ProbHLHeading_id = 21506,

        ProbHLReg = 21507,

        ProbHLReg_id = 21508,

        ProbHLUpdated = 21509,

        ProbHLUpdate_id = 21510,

        ProbHLUpdatedCount = 21511,

        // ProbHL done

        // ProjTypeId

        /// <summary>
        /// ProjTypeId starting point.
        /// </summary>
        ProjTypeId = 21760,

        /// <summary>
        /// Project type list block: 21760 = 85 * 256.
        /// </summary>
        ProjTypeName = 21761,

        ProjTypeRank = 21762,

        ProjTypeTooltip = 21763,

        ProjTypeDeleted = 21764,

        ProjTypeReg = 21765,

        ProjTypeReg_id = 21766,

        ProjTypeUpdated = 21767,

        ProjTypeUpdate_id = 21768,

        ProjTypeUpdatedCount = 21769,

        // ProjTypeId done

        // ProjTypeGL

        /// <summary>
        /// ProjTypeGLId starting point.
        /// </summary>
        ProjTypeGLId = 22016,

        ProjTypeGLProjtype_id = 22017,

        ProjTypeGLGroup_id = 22018,

        ProjTypeGLReg = 22019,

        ProjTypeGLReg_id = 22020,

        ProjTypeGLUpdated = 22021,

        ProjTypeGLUpdate_id = 22022,

        ProjTypeGLUpdatedCount = 22023,

        // ProjTypeGL done

        // ProjTypeHL

        /// <summary>
        /// ProjTypeHLId starting point.
        /// </summary>
        ProjTypeHLId = 22272,

        ProjTypeHLProjtype_id = 22273,

        ProjTypeHLHeading_id = 22274,

        ProjTypeHLReg = 22275,

        ProjTypeHLReg_id = 22276,

        ProjTypeHLUpdated = 22277,

        ProjTypeHLUpdate_id = 22278,

        ProjTypeHLUpdatedCount = 22279,

        // ProjTypeHL done

        // ProjStatusId

        /// <summary>
        /// ProjStatusId starting point.
        /// </summary>
        ProjStatusId = 22528,

        /// <summary>
        /// Project status list block: 22528 = 88 * 256.
        /// </summary>
        ProjStatusName = 22529,

        ProjStatusRank = 22530,

        ProjStatusTooltip = 22531,

        ProjStatusDeleted = 22532,

        ProjStatusReg = 22533,

        ProjStatusReg_id = 22534,

        ProjStatusUpdated = 22535,

        ProjStatusUpdate_id = 22536,

        ProjStatusUpdatedCount = 22537,

        // ProjStatusId done

        // ProjStatusGL

        /// <summary>
        /// ProjStatusGLId starting point.
        /// </summary>
        ProjStatusGLId = 22784,

        ProjStatusGLProjstatus_id = 22785,

        ProjStatusGLGroup_id = 22786,

        ProjStatusGLReg = 22787,

        ProjStatusGLReg_id = 22788,

        ProjStatusGLUpdated = 22789,

        ProjStatusGLUpdate_id = 22790,

        ProjStatusGLUpdatedCount = 22791,

        // ProjStatusGL done

        // ProjStatusHL

        /// <summary>
        /// ProjStatusHLId starting point.
        /// </summary>
        ProjStatusHLId = 23040,

        ProjStatusHLProjstatus_id = 23041,

        ProjStatusHLHeading_id = 23042,

        ProjStatusHLReg = 23043,

        ProjStatusHLReg_id = 23044,

        ProjStatusHLUpdated = 23045,

        ProjStatusHLUpdate_id = 23046,

        ProjStatusHLUpdatedCount = 23047,

        // ProjStatusHL done

        // PMembTypeId

        /// <summary>
        /// PMembTypeId starting point.
        /// </summary>
        PMembTypeId = 23296,

        /// <summary>
        /// Project member type list block: 23296 = 91 * 256.
        /// </summary>
        PMembTypeName = 23297,

        PMembTypeRank = 23298,

        PMembTypeTooltip = 23299,

        PMembTypeDeleted = 23300,

        PMembTypeReg = 23301,

        PMembTypeReg_id = 23302,

        PMembTypeUpdated = 23303,

        PMembTypeUpdate_id = 23304,

        PMembTypeUpdatedCount = 23305,

        // PMembTypeId done

        // PMembTypeGL

        /// <summary>
        /// PMembTypeGLId starting point.
        /// </summary>
        PMembTypeGLId = 23552,

        PMembTypeGLPmembtype_id = 23553,

        PMembTypeGLGroup_id = 23554,

        PMembTypeGLReg = 23555,

        PMembTypeGLReg_id = 23556,

        PMembTypeGLUpdated = 23557,

        PMembTypeGLUpdate_id = 23558,

        PMembTypeGLUpdatedCount = 23559,

        // PMembTypeGL done

        // PMembTypeHL

        /// <summary>
        /// PMembTypeHLId starting point.
        /// </summary>
        PMembTypeHLId = 23808,

        PMembTypeHLPmembtype_id = 23809,

        PMembTypeHLHeading_id = 23810,

        PMembTypeHLReg = 23811,

        PMembTypeHLReg_id = 23812,

        PMembTypeHLUpdated = 23813,

        PMembTypeHLUpdate_id = 23814,

        PMembTypeHLUpdatedCount = 23815,

        // PMembTypeHL done

        // MrMrsId

        /// <summary>
        /// MrMrsId starting point.
        /// </summary>
        MrMrsId = 24064,

        /// <summary>
        /// MrMrs list block: 24064 = 94 * 256.
        /// </summary>
        MrMrsName = 24065,

        MrMrsRank = 24066,

        MrMrsTooltip = 24067,

        MrMrsDeleted = 24068,

        MrMrsReg = 24069,

        MrMrsReg_id = 24070,

        MrMrsUpdated = 24071,

        MrMrsUpdate_id = 24072,

        MrMrsUpdatedCount = 24073,

        // MrMrsId done

        // MrMrsGL

        /// <summary>
        /// MrMrsGLId starting point.
        /// </summary>
        MrMrsGLId = 24320,

        MrMrsGLMrmrs_id = 24321,

        MrMrsGLGroup_id = 24322,

        MrMrsGLReg = 24323,

        MrMrsGLReg_id = 24324,

        MrMrsGLUpdated = 24325,

        MrMrsGLUpdate_id = 24326,

        MrMrsGLUpdatedCount = 24327,

        // MrMrsGL done

        // MrMrsHListe

        /// <summary>
        /// MrMrsHLId starting point.
        /// </summary>
        MrMrsHLId = 24576,

        MrMrsHLMrmrs_id = 24577,

        MrMrsHLHeading_id = 24578,

        MrMrsHLReg = 24579,

        MrMrsHLReg_id = 24580,

        MrMrsHLUpdated = 24581,

        MrMrsHLUpdate_id = 24582,

        MrMrsHLUpdatedCount = 24583,

        // MrMrsHListe done

        // CreditedList

        /// <summary>
        /// CreditedId starting point.
        /// </summary>
        CreditedId = 24832,

        /// <summary>
        /// Credited list block: 24832 = 97 * 256.
        /// </summary>
        CreditedName = 24833,

        CreditedRank = 24834,

        CreditedTooltip = 24835,

        CreditedDeleted = 24836,

        CreditedReg = 24837,

        CreditedReg_id = 24838,

        CreditedUpdated = 24839,

        CreditedUpdate_id = 24840,

        CreditedUpdatedCount = 24841,

        // CreditedList done

        // CreditedGL

        /// <summary>
        /// CreditedGLId starting point.
        /// </summary>
        CreditedGLId = 25088,

        CreditedGLCredited_id = 25089,

        CreditedGLGroup_id = 25090,

        CreditedGLReg = 25091,

        CreditedGLReg_id = 25092,

        CreditedGLUpdated = 25093,

        CreditedGLUpdate_id = 25094,

        CreditedGLUpdatedCount = 25095,

        // CreditedGL done

        // CreditedHL

        /// <summary>
        /// CreditedHLId starting point.
        /// </summary>
        CreditedHLId = 25344,

        CreditedHLCredited_id = 25345,

        CreditedHLHeading_id = 25346,

        CreditedHLReg = 25347,

        CreditedHLReg_id = 25348,

        CreditedHLUpdated = 25349,

        CreditedHLUpdate_id = 25350,

        CreditedHLUpdatedCount = 25351,

        // CreditedHL done

        // SourceId

        /// <summary>
        /// SourceId starting point.
        /// </summary>
        SourceId = 25600,

        /// <summary>
        /// Source list block: 25600 = 100 * 256.
        /// </summary>
        SourceName = 25601,

        SourceRank = 25602,

        SourceTooltip = 25603,

        SourceDeleted = 25604,

        SourceReg = 25605,

        SourceReg_id = 25606,

        SourceUpdated = 25607,

        SourceUpdate_id = 25608,

        SourceUpdatedCount = 25609,

        // SourceId done

        // SourceGL

        /// <summary>
        /// SourceGLId starting point.
        /// </summary>
        SourceGLId = 25856,

        SourceGLSource_id = 25857,

        SourceGLGroup_id = 25858,

        SourceGLReg = 25859,

        SourceGLReg_id = 25860,

        SourceGLUpdated = 25861,

        SourceGLUpdate_id = 25862,

        SourceGLUpdatedCount = 25863,

        // SourceGL done

        // SourceHL

        /// <summary>
        /// SourceHLId starting point.
        /// </summary>
        SourceHLId = 26112,

        SourceHLSource_id = 26113,

        SourceHLHeading_id = 26114,

        SourceHLReg = 26115,

        SourceHLReg_id = 26116,

        SourceHLUpdated = 26117,

        SourceHLUpdate_id = 26118,

        SourceHLUpdatedCount = 26119,

        // SourceHL done

        // ReasonId

        /// <summary>
        /// ReasonId starting point.
        /// </summary>
        ReasonId = 26368,

        /// <summary>
        /// Reason list block: 26368 = 103 * 256.
        /// </summary>
        ReasonName = 26369,

        ReasonRank = 26370,

        ReasonTooltip = 26371,

        ReasonDeleted = 26372,

        ReasonReg = 26373,

        ReasonReg_id = 26374,

        ReasonUpdated = 26375,

        ReasonUpdate_id = 26376,

        ReasonUpdatedCount = 26377,

        // ReasonId done

        // ReasonGL

        /// <summary>
        /// ReasonGLId starting point.
        /// </summary>
        ReasonGLId = 26624,

        ReasonGLReason_id = 26625,

        ReasonGLGroup_id = 26626,

        ReasonGLReg = 26627,

        ReasonGLReg_id = 26628,

        ReasonGLUpdated = 26629,

        ReasonGLUpdate_id = 26630,

        ReasonGLUpdatedCount = 26631,

        // ReasonGL done

        // ReasonHL

        /// <summary>
        /// ReasonHLId starting point.
        /// </summary>
        ReasonHLId = 26880,

        ReasonHLReason_id = 26881,

        ReasonHLHeading_id = 26882,

        ReasonHLReg = 26883,

        ReasonHLReg_id = 26884,

        ReasonHLUpdated = 26885,

        ReasonHLUpdate_id = 26886,

        ReasonHLUpdatedCount = 26887,

        // ReasonHL done

        // SearchCat

        /// <summary>
        /// SearchCatId starting point.
        /// </summary>
        SearchCatId = 27136,

        /// <summary>
        /// Search category list block: 27136 = 106 * 256.
        /// </summary>
        SearchCatName = 27137,

        SearchCatRank = 27138,

        SearchCatTooltip = 27139,

        SearchCatDeleted = 27140,

        SearchCatReg = 27141,

        SearchCatReg_id = 27142,

        SearchCatUpdated = 27143,

        SearchCatUpdate_id = 27144,

        SearchCatUpdatedCount = 27145,

        // SearchCatId done

        // SearchCatGL

        /// <summary>
        /// SearchCatGLId starting point.
        /// </summary>
        SearchCatGLId = 27392,

        SearchCatGLSearchcat_id = 27393,

        SearchCatGLGroup_id = 27394,

        SearchCatGLReg = 27395,

        SearchCatGLReg_id = 27396,

        SearchCatGLUpdated = 27397,

        SearchCatGLUpdate_id = 27398,

        SearchCatGLUpdatedCount = 27399,

        // SearchCatGL done

        // SearchCatHListe

        /// <summary>
        /// SearchCatHLId starting point.
        /// </summary>
        SearchCatHLId = 27648,

        SearchCatHLSearchcat_id = 27649,

        SearchCatHLHeading_id = 27650,

        SearchCatHLReg = 27651,

        SearchCatHLReg_id = 27652,

        SearchCatHLUpdated = 27653,

        SearchCatHLUpdate_id = 27654,

        SearchCatHLUpdatedCount = 27655,

        // SearchCatHListe done

        // ComptrId

        /// <summary>
        /// ComptrId starting point.
        /// </summary>
        ComptrId = 27904,

        /// <summary>
        /// Competitor list block: 27904 = 109 * 256.
        /// </summary>
        ComptrName = 27905,

        ComptrRank = 27906,

        ComptrTooltip = 27907,

        ComptrDeleted = 27908,

        ComptrReg = 27909,

        ComptrReg_id = 27910,

        ComptrUpdated = 27911,

        ComptrUpdate_id = 27912,

        ComptrUpdatedCount = 27913,

        // ComptrId done

        // ComptrGL

        /// <summary>
        /// ComptrGLId starting point.
        /// </summary>
        ComptrGLId = 28160,

        ComptrGLComptr_id = 28161,

        ComptrGLGroup_id = 28162,

        ComptrGLReg = 28163,

        ComptrGLReg_id = 28164,

        ComptrGLUpdated = 28165,

        ComptrGLUpdate_id = 28166,

        ComptrGLUpdatedCount = 28167,

        // ComptrGL done

        // ComptrHL

        /// <summary>
        /// ComptrHLId starting point.
        /// </summary>
        ComptrHLId = 28416,

        ComptrHLComptr_id = 28417,

        ComptrHLHeading_id = 28418,

        ComptrHLReg = 28419,

        ComptrHLReg_id = 28420,

        ComptrHLUpdated = 28421,

        ComptrHLUpdate_id = 28422,

        ComptrHLUpdatedCount = 28423,

        // ComptrHL done

        // CurrencyId

        /// <summary>
        /// CurrencyId starting point.
        /// </summary>
        CurrencyId = 28672,

        /// <summary>
        /// Currency list block: 28672 = 112 * 256.
        /// </summary>
        CurrencyName = 28673,

        CurrencyRank = 28674,

        CurrencyTooltip = 28675,

        CurrencyDeleted = 28676,

        /// <summary>
        /// Rate and Units extend the standard list layout, before CurrencyReg.
        /// </summary>
        CurrencyRate = 28677,

        CurrencyUnits = 28678,

        CurrencyReg = 28679,

        CurrencyReg_id = 28680,

        CurrencyUpdated = 28681,

        CurrencyUpdate_id = 28682,

        CurrencyUpdatedCount = 28683,

        // CurrencyId done

        // CurrencyGL

        /// <summary>
        /// CurrencyGLId starting point.
        /// </summary>
        CurrencyGLId = 28928,

        CurrencyGLCurrency_id = 28929,

        CurrencyGLGroup_id = 28930,

        CurrencyGLReg = 28931,

        CurrencyGLReg_id = 28932,

        CurrencyGLUpdated = 28933,

        CurrencyGLUpdate_id = 28934,

        CurrencyGLUpdatedCount = 28935,

        // CurrencyGL done

        // CurrencyHL

        /// <summary>
        /// CurrencyHLId starting point.
        /// </summary>
        CurrencyHLId = 29184,

        CurrencyHLCurrency_id = 29185,

        CurrencyHLHeading_id = 29186,

        CurrencyHLReg = 29187,

        CurrencyHLReg_id = 29188,

        CurrencyHLUpdated = 29189,

        CurrencyHLUpdate_id = 29190,

        CurrencyHLUpdatedCount = 29191,

        // CurrencyHL done

        // OptCatId

        /// <summary>
        /// OptCatId starting point.
        /// </summary>
        OptCatId = 29440,

        /// <summary>
        /// Opportunity category list block: 29440 = 115 * 256.
        /// </summary>
        OptCatName = 29441,

        OptCatRank = 29442,

        OptCatTooltip = 29443,

        OptCatDeleted = 29444,

        OptCatReg = 29445,

        OptCatReg_id = 29446,

        OptCatUpdated = 29447,

        OptCatUpdate_id = 29448,

        OptCatUpdatedCount = 29449,

        // OptCatId done

        // OptCatGL

        /// <summary>
        /// OptCatGLId starting point.
        /// </summary>
        OptCatGLId = 29696,

        OptCatGLOptcat_id = 29697,

        OptCatGLGroup_id = 29698,

        OptCatGLReg = 29699,

        OptCatGLReg_id = 29700,

        OptCatGLUpdated = 29701,

        OptCatGLUpdate_id = 29702,

        OptCatGLUpdatedCount = 29703,

        // OptCatGL done

        // OptCatHL

        /// <summary>
        /// OptCatHLId starting point.
        /// </summary>
        OptCatHLId = 29952,

        OptCatHLOptcat_id = 29953,

        OptCatHLHeading_id = 29954,

        OptCatHLReg = 29955,

        OptCatHLReg_id = 29956,

        OptCatHLUpdated = 29957,

        OptCatHLUpdate_id = 29958,

        OptCatHLUpdatedCount = 29959,

        // OptCatHL done

        // OptTypeId

        /// <summary>
        /// OptTypeId starting point.
        /// </summary>
        OptTypeId = 30208,

        /// <summary>
        /// Opportunity type list block: 30208 = 118 * 256.
        /// </summary>
        OptTypeName = 30209,

        OptTypeRank = 30210,

        OptTypeTooltip = 30211,

        OptTypeDeleted = 30212,

        OptTypeReg = 30213,

        OptTypeReg_id = 30214,

        OptTypeUpdated = 30215,

        OptTypeUpdate_id = 30216,

        OptTypeUpdatedCount = 30217,

        // OptTypeId done

        // OptTypeGL

        /// <summary>
        /// OptTypeGLId starting point.
        /// </summary>
        OptTypeGLId = 30464,

        OptTypeGLOpttype_id = 30465,

        OptTypeGLGroup_id = 30466,

        OptTypeGLReg = 30467,

        OptTypeGLReg_id = 30468,

        OptTypeGLUpdated = 30469,

        OptTypeGLUpdate_id = 30470,

        OptTypeGLUpdatedCount = 30471,

        // OptTypeGL done

        // OptTypeHL

        /// <summary>
        /// OptTypeHLId starting point.
        /// </summary>
        OptTypeHLId = 30720,

        OptTypeHLOpttype_id = 30721,

        OptTypeHLHeading_id = 30722,

        OptTypeHLReg = 30723,

        OptTypeHLReg_id = 30724,

        OptTypeHLUpdated = 30725,

        OptTypeHLUpdate_id = 30726,

        OptTypeHLUpdatedCount = 30727,

        // OptTypeHL done

        // OptStateId

        /// <summary>
        /// OptStateId starting point.
        /// </summary>
        OptStateId = 30976,

        /// <summary>
        /// Opportunity state list block: 30976 = 121 * 256.
        /// </summary>
        OptStateName = 30977,

        OptStateRank = 30978,

        OptStateTooltip = 30979,

        OptStateDeleted = 30980,

        OptStateReg = 30981,

        OptStateReg_id = 30982,

        OptStateUpdated = 30983,

        OptStateUpdate_id = 30984,

        OptStateUpdatedCount = 30985,

        // OptStateId done

        // OptStateGL

        /// <summary>
        /// OptStateGLId starting point.
        /// </summary>
        OptStateGLId = 31232,

        OptStateGLOptstate_id = 31233,

        OptStateGLGroup_id = 31234,

        OptStateGLReg = 31235,

        OptStateGLReg_id = 31236,

        OptStateGLUpdated = 31237,

        OptStateGLUpdate_id = 31238,

        OptStateGLUpdatedCount = 31239,

        // OptStateGL done

        // OptStateHL

        /// <summary>
        /// OptStateHLId starting point.
        /// </summary>
        OptStateHLId = 31488,

        OptStateHLOptstate_id = 31489,

        OptStateHLHeading_id = 31490,

        OptStateHLReg = 31491,

        OptStateHLReg_id = 31492,

        OptStateHLUpdated = 31493,

        OptStateHLUpdate_id = 31494,

        OptStateHLUpdatedCount = 31495,

        // OptStateHL done

        // OptIntId

        /// <summary>
        /// OptIntId starting point.
        /// </summary>
        OptIntId = 31744,

        /// <summary>
        /// OptInt list block: 31744 = 124 * 256.
        /// </summary>
        OptIntName = 31745,

        OptIntRank = 31746,

        OptIntTooltip = 31747,

        OptIntDeleted = 31748,

        OptIntReg = 31749,

        OptIntReg_id = 31750,

        OptIntUpdated = 31751,

        OptIntUpdate_id = 31752,

        OptIntUpdatedCount = 31753,

        // OptIntId done

        // OptIntGL

        /// <summary>
        /// OptIntGLId starting point.
        /// </summary>
        OptIntGLId = 32000,

        OptIntGLOptint_id = 32001,

        OptIntGLGroup_id = 32002,

        OptIntGLReg = 32003,

        OptIntGLReg_id = 32004,

        OptIntGLUpdated = 32005,

        OptIntGLUpdate_id = 32006,

        OptIntGLUpdatedCount = 32007,

        // OptIntGL done

        // OptIntHL

        /// <summary>
        /// OptIntHLId starting point.
        /// </summary>
        OptIntHLId = 32256,

        OptIntHLOptint_id = 32257,

        OptIntHLHeading_id = 32258,

        OptIntHLReg = 32259,

        OptIntHLReg_id = 32260,

        OptIntHLUpdated = 32261,

        OptIntHLUpdate_id = 32262,

        OptIntHLUpdatedCount = 32263,

        // OptIntHL done

        // OptDecId

        /// <summary>
        /// OptDecId starting point.
        /// </summary>
        OptDecId = 32512,

        /// <summary>
        /// OptDec list block: 32512 = 127 * 256.
        /// </summary>
        OptDecName = 32513,

        OptDecRank = 32514,

        OptDecTooltip = 32515,

        OptDecDeleted = 32516,

        OptDecReg = 32517,

        OptDecReg_id = 32518,

        OptDecUpdated = 32519,

        OptDecUpdate_id = 32520,

        OptDecUpdatedCount = 32521,

        // OptDecId done

        // OptDecGL

        /// <summary>
        /// OptDecGLId starting point.
        /// </summary>
        OptDecGLId = 32768,

        /// <summary>
        /// 32768 = 128 * 256. From here on values exceed the signed 16-bit range, so they need at
        /// least 32 bits.
        /// </summary>
        OptDecGLOptdec_id = 32769,

        OptDecGLGroup_id = 32770,

        OptDecGLReg = 32771,

        OptDecGLReg_id = 32772,

        OptDecGLUpdated = 32773,

        OptDecGLUpdate_id = 32774,

        OptDecGLUpdatedCount = 32775,

        // OptDecGL done

        // OptDecHL

        /// <summary>
        /// OptDecHLId starting point.
        /// </summary>
        OptDecHLId = 33024,

        OptDecHLOptdec_id = 33025,

        OptDecHLHeading_id = 33026,

        OptDecHLReg = 33027,

        OptDecHLReg_id = 33028,

        OptDecHLUpdated = 33029,

        OptDecHLUpdate_id = 33030,

        OptDecHLUpdatedCount = 33031,

        // OptDecHL done

        // DocTmplId

        /// <summary>
        /// DocTmplId starting point.
        /// </summary>
        DocTmplId = 33280,

        /// <summary>
        /// Document template block: 33280 = 130 * 256.
        /// </summary>
        DocTmplName = 33281,

        DocTmplRank = 33282,

        DocTmplTooltip = 33283,

        DocTmplDeleted = 33284,

        DocTmplFilename = 33285,

        DocTmplAutoevent_id = 33286,

        DocTmplRecord_type = 33287,

        DocTmplDirection = 33288,

        DocTmplSaveInDb = 33289,

        DocTmplDefault_oref = 33290,

        DocTmplRegkey_open = 33291,

        DocTmplRegkey_edit = 33292,

        DocTmplRegkey_print = 33293,

        DocTmplAccelerator = 33294,

        DocTmplReg = 33295,

        DocTmplReg_id = 33296,

        DocTmplUpdated = 33297,

        DocTmplUpdate_id = 33298,

        DocTmplUpdatedCount = 33299,

        /// <summary>
        /// Appended after DocTmplUpdatedCount.
        /// </summary>
        DocTmplDefaultPublishType = 33300,

        DocTmplIntentId = 33301,

        DocTmplMimeType = 33302,

        // DocTmplId done

        // DocTmplGL

        /// <summary>
        /// DocTmplGLId starting point.
        /// </summary>
        DocTmplGLId = 33536,

        DocTmplGLDoctmpl_id = 33537,

        DocTmplGLGroup_id = 33538,

        DocTmplGLReg = 33539,

        DocTmplGLReg_id = 33540,

        DocTmplGLUpdated = 33541,

        DocTmplGLUpdate_id = 33542,

        DocTmplGLUpdatedCount = 33543,

        // DocTmplGL done

        // DocTmplHL

        /// <summary>
        /// DocTmplHLId starting point.
        /// </summary>
        DocTmplHLId = 33792,

        DocTmplHLDoctmpl_id = 33793,

        DocTmplHLHeading_id = 33794,

        DocTmplHLReg = 33795,

        DocTmplHLReg_id = 33796,

        DocTmplHLUpdated = 33797,

        DocTmplHLUpdate_id = 33798,

        DocTmplHLUpdatedCount = 33799,

        // DocTmplHL done

        // ExtAppId

        /// <summary>
        /// ExtAppId starting point.
        /// </summary>
        ExtAppId = 34048,

        /// <summary>
        /// External application block: 34048 = 133 * 256.
        /// </summary>
        ExtAppName = 34049,

        ExtAppRank = 34050,

        ExtAppTooltip = 34051,

        ExtAppDeleted = 34052,

        ExtAppPath = 34053,

        ExtAppFilename = 34054,

        ExtAppParameters = 34055,

        ExtAppWorkdir = 34056,

        ExtAppIcon = 34057,

        ExtAppAvailableInState = 34058,

        ExtAppExecuteOnEvent = 34059,

        ExtAppNavigation = 34060,

        ExtAppShowState = 34061,

        ExtAppReg = 34062,

        ExtAppReg_id = 34063,

        ExtAppUpdated = 34064,

        ExtAppUpdate_id = 34065,

        ExtAppUpdatedCount = 34066,

        /// <summary>
        /// Appended after ExtAppUpdatedCount.
        /// </summary>
        ExtAppAppType = 34067,

        ExtAppWaitToFinish = 34068,

        ExtAppWindowName = 34069,

        ExtAppUrl1 = 34070,

        ExtAppUrl2 = 34071,

        // ExtAppId done

        // ExtAppGL

        /// <summary>
        /// ExtAppGLId starting point.
        /// </summary>
        ExtAppGLId = 34304,

        ExtAppGLExtapp_id = 34305,

        ExtAppGLGroup_id = 34306,

        ExtAppGLReg = 34307,

        ExtAppGLReg_id = 34308,

        ExtAppGLUpdated = 34309,

        ExtAppGLUpdate_id = 34310,

        ExtAppGLUpdatedCount = 34311,

        // ExtAppGL done

        // ExtAppHL

        /// <summary>
        /// ExtAppHLId starting point.
        /// </summary>
        ExtAppHLId = 34560,

        ExtAppHLExtapp_id = 34561,

        ExtAppHLHeading_id = 34562,

        ExtAppHLReg = 34563,

        ExtAppHLReg_id = 34564,

        ExtAppHLUpdated = 34565,

        ExtAppHLUpdate_id = 34566,

        ExtAppHLUpdatedCount = 34567,

        // ExtAppHL done

        // UDListId

        /// <summary>
        /// UDListId starting point.
        /// </summary>
        UDListId = 34816,

        /// <summary>
        /// User-defined list block: 34816 = 136 * 256.
        /// </summary>
        UDListName = 34817,

        UDListRank = 34818,

        UDListTooltip = 34819,

        UDListDeleted = 34820,

        UDListUDListDefinition_id = 34821,

        UDListReg = 34822,

        UDListReg_id = 34823,

        UDListUpdated = 34824,

        UDListUpdate_id = 34825,

        UDListUpdatedCount = 34826,

        // UDListId done

        // UDListGL

        /// <summary>
        /// UDListGLId starting point.
        /// </summary>
        UDListGLId = 35072,

        UDListGLUdlist_id = 35073,

        UDListGLGroup_id = 35074,

        UDListGLReg = 35075,

        UDListGLReg_id = 35076,

        UDListGLUpdated = 35077,

        UDListGLUpdate_id = 35078,

        UDListGLUpdatedCount = 35079,

        // UDListGL done

        // UDListHL

        /// <summary>
        /// UDListHLId starting point.
        /// </summary>
        UDListHLId = 35328,

        UDListHLUdlist_id = 35329,

        UDListHLHeading_id = 35330,

        UDListHLReg = 35331,

        UDListHLReg_id = 35332,

        UDListHLUpdated = 35333,

        UDListHLUpdate_id = 35334,

        UDListHLUpdatedCount = 35335,

        // UDListHL done

        // UDListDefId

        /// <summary>
        /// UDListDefId starting point.
        /// </summary>
        UDListDefId = 35584,

        /// <summary>
        /// User-defined list definition block: 35584 = 139 * 256.
        /// </summary>
        UDListDefName = 35585,

        UDListDefRank = 35586,

        UDListDefTooltip = 35587,

        UDListDefDeleted = 35588,

        UDListDefListTableId = 35589,

        UDListDefReg = 35590,

        UDListDefReg_id = 35591,

        UDListDefUpdated = 35592,

        UDListDefUpdate_id = 35593,

        UDListDefUpdatedCount = 35594,

        // UDListDefId done

        // UdpersSmallId

        /// <summary>
        /// UdpersSmallId starting point.
        /// </summary>
        UdpersSmallId = 35840,

        /// <summary>
        /// User-defined person fields have the same layout as the contact ones: Long01 to 60 at
        /// offsets 1 to 60, String01 to 40 at 61 to 100, Double01 to 10 at 101 to 110.
        /// </summary>
        UdpersSmallLong01 = 35841,

        UdpersSmallLong02 = 35842,

        UdpersSmallLong03 = 35843,

        UdpersSmallLong04 = 35844,

        UdpersSmallLong05 = 35845,

        UdpersSmallLong06 = 35846,

        UdpersSmallLong07 = 35847,

        UdpersSmallLong08 = 35848,

        UdpersSmallLong09 = 35849,

        UdpersSmallLong10 = 35850,

        UdpersSmallLong11 = 35851,

        UdpersSmallLong12 = 35852,

        UdpersSmallLong13 = 35853,

        UdpersSmallLong14 = 35854,

        UdpersSmallLong15 = 35855,

        UdpersSmallLong16 = 35856,

        UdpersSmallLong17 = 35857,

        UdpersSmallLong18 = 35858,

        UdpersSmallLong19 = 35859,

        UdpersSmallLong20 = 35860,

        UdpersSmallLong21 = 35861,

        UdpersSmallLong22 = 35862,

        UdpersSmallLong23 = 35863,

        UdpersSmallLong24 = 35864,

        UdpersSmallLong25 = 35865,

        UdpersSmallLong26 = 35866,

        UdpersSmallLong27 = 35867,

        UdpersSmallLong28 = 35868,

        UdpersSmallLong29 = 35869,

        UdpersSmallLong30 = 35870,

        UdpersSmallLong31 = 35871,

        UdpersSmallLong32 = 35872,

        UdpersSmallLong33 = 35873,

        UdpersSmallLong34 = 35874,

        UdpersSmallLong35 = 35875,

        UdpersSmallLong36 = 35876,

        UdpersSmallLong37 = 35877,

        UdpersSmallLong38 = 35878,

        UdpersSmallLong39 = 35879,

        UdpersSmallLong40 = 35880,

        UdpersSmallLong41 = 35881,

        UdpersSmallLong42 = 35882,

        UdpersSmallLong43 = 35883,

        UdpersSmallLong44 = 35884,

        UdpersSmallLong45 = 35885,

        UdpersSmallLong46 = 35886,

        UdpersSmallLong47 = 35887,

        UdpersSmallLong48 = 35888,

        UdpersSmallLong49 = 35889,

        UdpersSmallLong50 = 35890,

        UdpersSmallLong51 = 35891,

        UdpersSmallLong52 = 35892,

        UdpersSmallLong53 = 35893,

        UdpersSmallLong54 = 35894,

        UdpersSmallLong55 = 35895,

        UdpersSmallLong56 = 35896,

        UdpersSmallLong57 = 35897,

        UdpersSmallLong58 = 35898,

        UdpersSmallLong59 = 35899,

        UdpersSmallLong60 = 35900,

        /// <summary>
        /// String01 = 35840 + 61.
        /// </summary>
        UdpersSmallString01 = 35901,

        UdpersSmallString02 = 35902,

        UdpersSmallString03 = 35903,

        UdpersSmallString04 = 35904,

        UdpersSmallString05 = 35905,

        UdpersSmallString06 = 35906,

        UdpersSmallString07 = 35907,

        UdpersSmallString08 = 35908,

        UdpersSmallString09 = 35909,

        UdpersSmallString10 = 35910,

        UdpersSmallString11 = 35911,

        UdpersSmallString12 = 35912,

        UdpersSmallString13 = 35913,

        UdpersSmallString14 = 35914,

        UdpersSmallString15 = 35915,

        UdpersSmallString16 = 35916,

        UdpersSmallString17 = 35917,

        UdpersSmallString18 = 35918,

        UdpersSmallString19 = 35919,

        UdpersSmallString20 = 35920,

        UdpersSmallString21 = 35921,

        UdpersSmallString22 = 35922,

        UdpersSmallString23 = 35923,

        UdpersSmallString24 = 35924,

        UdpersSmallString25 = 35925,

        UdpersSmallString26 = 35926,

        UdpersSmallString27 = 35927,

        UdpersSmallString28 = 35928,

        UdpersSmallString29 = 35929,

        UdpersSmallString30 = 35930,

        UdpersSmallString31 = 35931,

        UdpersSmallString32 = 35932,

        UdpersSmallString33 = 35933,

        UdpersSmallString34 = 35934,

        UdpersSmallString35 = 35935,

        UdpersSmallString36 = 35936,

        UdpersSmallString37 = 35937,

        UdpersSmallString38 = 35938,

        UdpersSmallString39 = 35939,

        UdpersSmallString40 = 35940,

        /// <summary>
        /// Double01 = 35840 + 101.
        /// </summary>
        UdpersSmallDouble01 = 35941,

        UdpersSmallDouble02 = 35942,

        UdpersSmallDouble03 = 35943,

        UdpersSmallDouble04 = 35944,

        UdpersSmallDouble05 = 35945,

        UdpersSmallDouble06 = 35946,

        UdpersSmallDouble07 = 35947,

        UdpersSmallDouble08 = 35948,

        UdpersSmallDouble09 = 35949,

        UdpersSmallDouble10 = 35950,

        // UdpersSmallId done

        // UdpersLargeId

        /// <summary>
        /// UdpersLargeId starting point.
        /// </summary>
        UdpersLargeId = 36096,

        /// <summary>
        /// The Large strings start at 41, continuing the 40 Small strings. The block starts at
        /// 36096 = 141 * 256.
        /// </summary>
        UdpersLargeString41 = 36097,

        UdpersLargeString42 = 36098,

        UdpersLargeString43 = 36099,

        UdpersLargeString44 = 36100,

        UdpersLargeString45 = 36101,

        UdpersLargeString46 = 36102,

        UdpersLargeString47 = 36103,

        UdpersLargeString48 = 36104,

        UdpersLargeString49 = 36105,

        // UdpersLargeId done

        // UdprojSmallId

        /// <summary>
        /// UdprojSmallId starting point.
        /// </summary>
        UdprojSmallId = 36352,

        /// <summary>
        /// User-defined project fields, 36352 = 142 * 256, with the same Long/String/Double layout.
        /// </summary>
        UdprojSmallLong01 = 36353,

        UdprojSmallLong02 = 36354,

        UdprojSmallLong03 = 36355,

        UdprojSmallLong04 = 36356,

        UdprojSmallLong05 = 36357,

        UdprojSmallLong06 = 36358,

        UdprojSmallLong07 = 36359,

        UdprojSmallLong08 = 36360,

        UdprojSmallLong09 = 36361,

        UdprojSmallLong10 = 36362,

        UdprojSmallLong11 = 36363,

        UdprojSmallLong12 = 36364,

        UdprojSmallLong13 = 36365,

        UdprojSmallLong14 = 36366,

        UdprojSmallLong15 = 36367,

        UdprojSmallLong16 = 36368,

        UdprojSmallLong17 = 36369,

        UdprojSmallLong18 = 36370,

        UdprojSmallLong19 = 36371,

        UdprojSmallLong20 = 36372,

        UdprojSmallLong21 = 36373,

        UdprojSmallLong22 = 36374,

        UdprojSmallLong23 = 36375,

        UdprojSmallLong24 = 36376,

        UdprojSmallLong25 = 36377,

        UdprojSmallLong26 = 36378,

        UdprojSmallLong27 = 36379,

        UdprojSmallLong28 = 36380,

        UdprojSmallLong29 = 36381,

        UdprojSmallLong30 = 36382,

        UdprojSmallLong31 = 36383,

        UdprojSmallLong32 = 36384,

        UdprojSmallLong33 = 36385,

        UdprojSmallLong34 = 36386,

        UdprojSmallLong35 = 36387,

        UdprojSmallLong36 = 36388,

        UdprojSmallLong37 = 36389,

        UdprojSmallLong38 = 36390,

        UdprojSmallLong39 = 36391,

        UdprojSmallLong40 = 36392,

        UdprojSmallLong41 = 36393,

        UdprojSmallLong42 = 36394,

        UdprojSmallLong43 = 36395,

        UdprojSmallLong44 = 36396,

        UdprojSmallLong45 = 36397,

        UdprojSmallLong46 = 36398,

        UdprojSmallLong47 = 36399,

        UdprojSmallLong48 = 36400,

        UdprojSmallLong49 = 36401,

        UdprojSmallLong50 = 36402,

        UdprojSmallLong51 = 36403,

        UdprojSmallLong52 = 36404,

        UdprojSmallLong53 = 36405,

        UdprojSmallLong54 = 36406,

        UdprojSmallLong55 = 36407,

        UdprojSmallLong56 = 36408,

        UdprojSmallLong57 = 36409,

        UdprojSmallLong58 = 36410,

        UdprojSmallLong59 = 36411,

        UdprojSmallLong60 = 36412,

        /// <summary>
        /// String01 = 36352 + 61.
        /// </summary>
        UdprojSmallString01 = 36413,

        UdprojSmallString02 = 36414,

        UdprojSmallString03 = 36415,

        UdprojSmallString04 = 36416,

        UdprojSmallString05 = 36417,

        UdprojSmallString06 = 36418,

        UdprojSmallString07 = 36419,

        UdprojSmallString08 = 36420,

        UdprojSmallString09 = 36421,

        UdprojSmallString10 = 36422,

        UdprojSmallString11 = 36423,

        UdprojSmallString12 = 36424,

        UdprojSmallString13 = 36425,

        UdprojSmallString14 = 36426,

        UdprojSmallString15 = 36427,

        UdprojSmallString16 = 36428,

        UdprojSmallString17 = 36429,

        UdprojSmallString18 = 36430,

        UdprojSmallString19 = 36431,

        UdprojSmallString20 = 36432,

        UdprojSmallString21 = 36433,

        UdprojSmallString22 = 36434,

        UdprojSmallString23 = 36435,

        UdprojSmallString24 = 36436,

        UdprojSmallString25 = 36437,

        UdprojSmallString26 = 36438,

        UdprojSmallString27 = 36439,

        UdprojSmallString28 = 36440,

        UdprojSmallString29 = 36441,

        UdprojSmallString30 = 36442,

        UdprojSmallString31 = 36443,

        UdprojSmallString32 = 36444,

        UdprojSmallString33 = 36445,

        UdprojSmallString34 = 36446,

        UdprojSmallString35 = 36447,

        UdprojSmallString36 = 36448,

        UdprojSmallString37 = 36449,

        UdprojSmallString38 = 36450,

        UdprojSmallString39 = 36451,

        UdprojSmallString40 = 36452,

        /// <summary>
        /// Double01 = 36352 + 101.
        /// </summary>
        UdprojSmallDouble01 = 36453,

        UdprojSmallDouble02 = 36454,

        UdprojSmallDouble03 = 36455,

        UdprojSmallDouble04 = 36456,

        UdprojSmallDouble05 = 36457,

        UdprojSmallDouble06 = 36458,

        UdprojSmallDouble07 = 36459,

        UdprojSmallDouble08 = 36460,

        UdprojSmallDouble09 = 36461,

        UdprojSmallDouble10 = 36462,

        // UdprojSmallId done

        // UdprojLargeId

        /// <summary>
        /// UdprojLargeId starting point.
        /// </summary>
        UdprojLargeId = 36608,

        /// <summary>
        /// The project Large strings start at 41, at 36608 = 143 * 256.
        /// </summary>
        UdprojLargeString41 = 36609,

        UdprojLargeString42 = 36610,

        UdprojLargeString43 = 36611,

        UdprojLargeString44 = 36612,

        UdprojLargeString45 = 36613,

        UdprojLargeString46 = 36614,

        UdprojLargeString47 = 36615,

        UdprojLargeString48 = 36616,

        UdprojLargeString49 = 36617,

        // UdprojLargeId done

        // UdtempSmallId

        /// <summary>
        /// UdtempSmallId starting point.
        /// </summary>
        UdtempSmallId = 36864,

        /// <summary>
        /// User-defined template fields, 36864 = 144 * 256, with the same layout.
        /// </summary>
        UdtempSmallLong01 = 36865,

        UdtempSmallLong02 = 36866,

        UdtempSmallLong03 = 36867,

        UdtempSmallLong04 = 36868,

        UdtempSmallLong05 = 36869,

        UdtempSmallLong06 = 36870,

        UdtempSmallLong07 = 36871,

        UdtempSmallLong08 = 36872,

        UdtempSmallLong09 = 36873,

        UdtempSmallLong10 = 36874,

        UdtempSmallLong11 = 36875,

        UdtempSmallLong12 = 36876,

        UdtempSmallLong13 = 36877,

        UdtempSmallLong14 = 36878,

        UdtempSmallLong15 = 36879,

        UdtempSmallLong16 = 36880,

        UdtempSmallLong17 = 36881,

        UdtempSmallLong18 = 36882,

        UdtempSmallLong19 = 36883,

        UdtempSmallLong20 = 36884,

        UdtempSmallLong21 = 36885,

        UdtempSmallLong22 = 36886,

        UdtempSmallLong23 = 36887,

        UdtempSmallLong24 = 36888,

        UdtempSmallLong25 = 36889,

        UdtempSmallLong26 = 36890,

        UdtempSmallLong27 = 36891,

        UdtempSmallLong28 = 36892,

        UdtempSmallLong29 = 36893,

        UdtempSmallLong30 = 36894,

        UdtempSmallLong31 = 36895,

        UdtempSmallLong32 = 36896,

        UdtempSmallLong33 = 36897,

        UdtempSmallLong34 = 36898,

        UdtempSmallLong35 = 36899,

        UdtempSmallLong36 = 36900,

        UdtempSmallLong37 = 36901,

        UdtempSmallLong38 = 36902,

        UdtempSmallLong39 = 36903,

        UdtempSmallLong40 = 36904,

        UdtempSmallLong41 = 36905,

        UdtempSmallLong42 = 36906,

        UdtempSmallLong43 = 36907,

        UdtempSmallLong44 = 36908,

        UdtempSmallLong45 = 36909,

        UdtempSmallLong46 = 36910,

        UdtempSmallLong47 = 36911,

        UdtempSmallLong48 = 36912,

        UdtempSmallLong49 = 36913,

        UdtempSmallLong50 = 36914,

        UdtempSmallLong51 = 36915,

        UdtempSmallLong52 = 36916,

        UdtempSmallLong53 = 36917,

        UdtempSmallLong54 = 36918,

        UdtempSmallLong55 = 36919,

        UdtempSmallLong56 = 36920,

        UdtempSmallLong57 = 36921,

        UdtempSmallLong58 = 36922,

        UdtempSmallLong59 = 36923,

        UdtempSmallLong60 = 36924,

        /// <summary>
        /// String01 = 36864 + 61.
        /// </summary>
        UdtempSmallString01 = 36925,

        UdtempSmallString02 = 36926,

        UdtempSmallString03 = 36927,

        UdtempSmallString04 = 36928,

        UdtempSmallString05 = 36929,

        UdtempSmallString06 = 36930,

        UdtempSmallString07 = 36931,

        UdtempSmallString08 = 36932,

        UdtempSmallString09 = 36933,

        UdtempSmallString10 = 36934,

        UdtempSmallString11 = 36935,

        UdtempSmallString12 = 36936,

        UdtempSmallString13 = 36937,

        UdtempSmallString14 = 36938,

        UdtempSmallString15 = 36939,

        UdtempSmallString16 = 36940,

        UdtempSmallString17 = 36941,

        UdtempSmallString18 = 36942,

        UdtempSmallString19 = 36943,

        UdtempSmallString20 = 36944,

        UdtempSmallString21 = 36945,

        UdtempSmallString22 = 36946,

        UdtempSmallString23 = 36947,

        UdtempSmallString24 = 36948,

        UdtempSmallString25 = 36949,

        UdtempSmallString26 = 36950,

        UdtempSmallString27 = 36951,

        UdtempSmallString28 = 36952,

        UdtempSmallString29 = 36953,

        UdtempSmallString30 = 36954,

        UdtempSmallString31 = 36955,

        UdtempSmallString32 = 36956,

        UdtempSmallString33 = 36957,

        UdtempSmallString34 = 36958,

        UdtempSmallString35 = 36959,

        UdtempSmallString36 = 36960,

        UdtempSmallString37 = 36961,

        UdtempSmallString38 = 36962,

        UdtempSmallString39 = 36963,

        UdtempSmallString40 = 36964,

        /// <summary>
        /// Double01 = 36864 + 101.
        /// </summary>
        UdtempSmallDouble01 = 36965,

        UdtempSmallDouble02 = 36966,

        UdtempSmallDouble03 = 36967,

        UdtempSmallDouble04 = 36968,

        UdtempSmallDouble05 = 36969,

        UdtempSmallDouble06 = 36970,

        UdtempSmallDouble07 = 36971,

        UdtempSmallDouble08 = 36972,

        UdtempSmallDouble09 = 36973,

        UdtempSmallDouble10 = 36974,

        // UdtempSmallId done

        // UdtempLargeId

        /// <summary>
        /// UdtempLargeId starting point.
        /// </summary>
        UdtempLargeId = 37120,

        /// <summary>
        /// The template Large strings start at 41, at 37120 = 145 * 256.
        /// </summary>
        UdtempLargeString41 = 37121,

        UdtempLargeString42 = 37122,

        UdtempLargeString43 = 37123,

        UdtempLargeString44 = 37124,

        UdtempLargeString45 = 37125,

        UdtempLargeString46 = 37126,

        UdtempLargeString47 = 37127,

        UdtempLargeString48 = 37128,

        UdtempLargeString49 = 37129,

        // UdtempLargeId done

        // UDefFieldId

        /// <summary>
        /// UDefFieldId starting point.
        /// </summary>
        UDefFieldId = 37376,

        /// <summary>
        /// User-defined field definition block: 37376 = 146 * 256.
        /// </summary>
        UDefFieldOwnerTable_id = 37377,

        UDefFieldTabOrder = 37378,

        UDefFieldFieldType = 37379,

        UDefFieldListTableId = 37380,

        UDefFieldUDListDefinition_id = 37381,

        UDefFieldColumnId = 37382,

        UDefFieldTextLength = 37383,

        UDefFieldFieldDefault = 37384,

        UDefFieldIndexed = 37385,

        UDefFieldMandatory = 37386,

        UDefFieldReadOnly = 37387,

        UDefFieldTooltip = 37388,

        UDefFieldFieldLabel = 37389,

        UDefFieldLabelLeft = 37390,

        UDefFieldLabelTop = 37391,

        UDefFieldLabelWidth = 37392,

        UDefFieldLabelHeight = 37393,

        UDefFieldFieldLeft = 37394,

        UDefFieldFieldTop = 37395,

        UDefFieldFieldWidth = 37396,

        UDefFieldFieldHeight = 37397,

        UDefFieldVersion = 37398,

        UDefFieldLastVersionId = 37399,

        UDefFieldPage1LineNo = 37400,

        UDefFieldReg = 37401,

        UDefFieldReg_id = 37402,

        UDefFieldUpdated = 37403,

        UDefFieldUpdate_id = 37404,

        UDefFieldUpdatedCount = 37405,

        /// <summary>
        /// Appended after UDefFieldUpdatedCount.
        /// </summary>
        UDefFieldUdefIdentity = 37406,

        UDefFieldHideLabel = 37407,

        UDefFieldJustification = 37408,

        UDefFieldProgId = 37409,

        UDefFieldFormatMask = 37410,

        UDefFieldShortLabel = 37411,

        // UDefFieldId done

        // UDefFieldGL

        /// <summary>
        /// UDefFieldGLId starting point.
        /// </summary>
        UDefFieldGLId = 37632,

        /// <summary>
        /// UDefField GL block: 37632 = 147 * 256. It has an extra line number column before
        /// Group_id.
        /// </summary>
        UDefFieldGLUDefFieldId = 37633,

        UDefFieldGLFieldLineNo = 37634,

        UDefFieldGLGroup_id = 37635,

        UDefFieldGLReg = 37636,

        UDefFieldGLReg_id = 37637,

        UDefFieldGLUpdated = 37638,

        UDefFieldGLUpdate_id = 37639,

        UDefFieldGLUpdatedCount = 37640,

        // UDefFieldGL done

        // CacheTabsId

        /// <summary>
        /// CacheTabsId starting point.
        /// </summary>
        CacheTabsCacheTabs_id = 37888,

        /// <summary>
        /// CacheTabs block: 37888 = 148 * 256. Its first member is named CacheTabsCacheTabs_id, not
        /// CacheTabsId.
        /// </summary>
        CacheTabsTableId = 37889,

        CacheTabsSubKeyId = 37890,

        CacheTabsSubKeyValue = 37891,

        CacheTabsCheckSum = 37892,

        // CacheTabsId done

        // OpportunityId

        /// <summary>
        /// OpportunityId starting point.
        /// </summary>
        OpportunityId = 38144,

        /// <summary>
        /// Opportunity block: 38144 = 149 * 256.
        /// </summary>
        OpportunityContact_id = 38145,

        OpportunityName = 38146,

        OpportunitySale_id = 38147,

        OpportunityText_id = 38148,

        OpportunityOptcat_id = 38149,

        OpportunityOptDecision_id = 38150,

        OpportunityOptType_id = 38151,

        OpportunityOptState_id = 38152,

        OpportunityPerson = 38153,

        OpportunityAssociate_id = 38154,

        OpportunityOptPlan_id = 38155,

        OpportunityStartdate = 38156,

        OpportunityReg = 38157,

        OpportunityReg_id = 38158,

        OpportunityUpdated = 38159,

        OpportunityUpdate_id = 38160,

        OpportunityUpdatedCount = 38161,

        // OpportunityId done

        // OptItemId

        /// <summary>
        /// OptItemId starting point.
        /// </summary>
        OptItemId = 38400,

        /// <summary>
        /// Opportunity item block: 38400 = 150 * 256.
        /// </summary>
        OptItemOpportunity_id = 38401,

        OptItemTask_id = 38402,

        OptItemAppointment_id = 38403,

        OptItemDo_by = 38404,

        OptItemDuration = 38405,

        OptItemDone = 38406,

        OptItemPerson_id = 38407,

        OptItemAssociate_id = 38408,

        OptItemText_id = 38409,

        OptItemRecord_type = 38410,

        OptItemDirection = 38411,

        OptItemReg = 38412,

        OptItemReg_id = 38413,

        OptItemUpdated = 38414,

        OptItemUpdate_id = 38415,

        OptItemUpdatedCount = 38416,

        // OptItemId done

        // OptPlanId

        /// <summary>
        /// OptPlanId starting point.
        /// </summary>
        OptPlanId = 38656,

        /// <summary>
        /// Opportunity plan block: 38656 = 151 * 256.
        /// </summary>
        OptPlanName = 38657,

        OptPlanReg = 38658,

        OptPlanReg_id = 38659,

        OptPlanUpdated = 38660,

        OptPlanUpdate_id = 38661,

        OptPlanUpdatedCount = 38662,

        // OptPlanId done

        // OptPlanItemId

        /// <summary>
        /// OptPlanItemId starting point.
        /// </summary>
        OptPlanItemId = 38912,

        /// <summary>
        /// Opportunity plan item block: 38912 = 152 * 256.
        /// </summary>
        OptPlanItemOptPlan_id = 38913,

        OptPlanItemTask_id = 38914,

        OptPlanItemDaybefore = 38915,

        OptPlanItemRank = 38916,

        OptPlanItemRecord_type = 38917,

        OptPlanItemDirection = 38918,

        OptPlanItemReg = 38919,

        OptPlanItemReg_id = 38920,

        OptPlanItemUpdated = 38921,

        OptPlanItemUpdate_id = 38922,

        OptPlanItemUpdatedCount = 38923,

        // OptPlanItemId done

        // SystemEventId

        /// <summary>
        /// SystemEventId starting point.
        /// </summary>
        SystemEventId = 39168,

        /// <summary>
        /// System event block: 39168 = 153 * 256.
        /// </summary>
        SystemEventScope = 39169,

        SystemEventOwner = 39170,

        SystemEventEventkey = 39171,

        SystemEventEventmess = 39172,

        SystemEventExtraInfo = 39173,

        SystemEventEta = 39174,

        SystemEventReg = 39175,

        SystemEventReg_id = 39176,

        SystemEventUpdated = 39177,

        SystemEventUpdate_id = 39178,

        SystemEventUpdatedCount = 39179,

        // SystemEventId done

        // SelCriterionId

        /// <summary>
        /// SelCriterionId starting point.
        /// </summary>
        SelCriterionId = 39424,

        /// <summary>
        /// Selection criterion block: 39424 = 154 * 256.
        /// </summary>
        SelCriterionSelection_id = 39425,

        SelCriterionTablename = 39426,

        SelCriterionEventkey = 39427,

        SelCriterionOper = 39428,

        SelCriterionFieldvalue = 39429,

        SelCriterionArrayindicator = 39430,

        SelCriterionReg = 39431,

        SelCriterionReg_id = 39432,

        SelCriterionUpdated = 39433,

        SelCriterionUpdate_id = 39434,

        SelCriterionUpdatedCount = 39435,

        // SelCriterionId done

        // SelOpChainId

        /// <summary>
        /// SelOpChainId starting point.
        /// </summary>
        SelOpChainId = 39680,

        /// <summary>
        /// Selection operation chain block: 39680 = 155 * 256.
        /// </summary>
        SelOpChainName = 39681,

        SelOpChainSelection_id = 39682,

        SelOpChainText_id = 39683,

        SelOpChainVisibility = 39684,

        SelOpChainReg = 39685,

        SelOpChainReg_id = 39686,

        SelOpChainUpdated = 39687,

        SelOpChainUpdate_id = 39688,

        SelOpChainUpdatedCount = 39689,

        // SelOpChainId done

        // SelOpId

        /// <summary>
        /// SelOpId starting point.
        /// </summary>
        SelOpId = 39936,

        /// <summary>
        /// Selection operation block: 39936 = 156 * 256.
        /// </summary>
        SelOpSelOpChain_id = 39937,

        SelOpAddRemove = 39938,

        SelOpOpDesc = 39939,

        SelOpReg = 39940,

        SelOpReg_id = 39941,

        SelOpUpdated = 39942,

        SelOpUpdate_id = 39943,

        SelOpUpdatedCount = 39944,

        // SelOpId done

        // SaleHistId

        /// <summary>
        /// SaleHistId starting point.
        /// </summary>
        SaleHistId = 40192,

        /// <summary>
        /// Sale history block: 40192 = 157 * 256. Its columns repeat the Sale block in the same
        /// order, shifted by one for SaleHistSale_id. For example, SaleAmount 3335 is offset 7, and
        /// SaleHistAmount 40200 is offset 8.
        /// </summary>
        SaleHistSale_id = 40193,

        SaleHistAssoc_id = 40194,

        SaleHistGrp_idx = 40195,

        SaleHistCont_id = 40196,

        SaleHistPers_id = 40197,

        SaleHistReg = 40198,

        SaleHistSaledate = 40199,

        SaleHistAmount = 40200,

        SaleHistProb_idx = 40201,

        SaleHistAppnt_id = 40202,

        SaleHistText_id = 40203,

        SaleHistProj_id = 40204,

        SaleHistEarning = 40205,

        SaleHistEarning_p = 40206,

        SaleHistUdef_id = 40207,

        SaleHistUdef2_id = 40208,

        SaleHistHeading = 40209,

        SaleHistCredited_id = 40210,

        SaleHistSource_id = 40211,

        SaleHistReason_id = 40212,

        SaleHistComptr_id = 40213,

        SaleHistCurrency_id = 40214,

        SaleHistProbability = 40215,

        SaleHistStatus = 40216,

        SaleHistDone = 40217,

        SaleHistNum1 = 40218,

        SaleHistVisibility = 40219,

        SaleHistSource = 40220,

        SaleHistReg_id = 40221,

        SaleHistUpdated = 40222,

        SaleHistUpdate_id = 40223,

        SaleHistUpdatedCount = 40224,

        SaleHistActiveLinks = 40225,

        // SaleHistId done

        // UdSaleSmallId

        /// <summary>
        /// UdSaleSmallId starting point.
        /// </summary>
        UdSaleSmallId = 40448,

        /// <summary>
        /// User-defined sale fields, 40448 = 158 * 256, with the same Long/String/Double layout.
        /// </summary>
        UdSaleSmallLong01 = 40449,

        UdSaleSmallLong02 = 40450,

        UdSaleSmallLong03 = 40451,

        UdSaleSmallLong04 = 40452,

        UdSaleSmallLong05 = 40453,

        UdSaleSmallLong06 = 40454,

        UdSaleSmallLong07 = 40455,

        UdSaleSmallLong08 = 40456,

        UdSaleSmallLong09 = 40457,

        UdSaleSmallLong10 = 40458,

        UdSaleSmallLong11 = 40459,

        UdSaleSmallLong12 = 40460,

        UdSaleSmallLong13 = 40461,

        UdSaleSmallLong14 = 40462,

        UdSaleSmallLong15 = 40463,

        UdSaleSmallLong16 = 40464,

        UdSaleSmallLong17 = 40465,

        UdSaleSmallLong18 = 40466,

        UdSaleSmallLong19 = 40467,

        UdSaleSmallLong20 = 40468,

        UdSaleSmallLong21 = 40469,

        UdSaleSmallLong22 = 40470,

        UdSaleSmallLong23 = 40471,

        UdSaleSmallLong24 = 40472,

        UdSaleSmallLong25 = 40473,

        UdSaleSmallLong26 = 40474,

        UdSaleSmallLong27 = 40475,

        UdSaleSmallLong28 = 40476,

        UdSaleSmallLong29 = 40477,

        UdSaleSmallLong30 = 40478,

        UdSaleSmallLong31 = 40479,

        UdSaleSmallLong32 = 40480,

        UdSaleSmallLong33 = 40481,

        UdSaleSmallLong34 = 40482,

        UdSaleSmallLong35 = 40483,

        UdSaleSmallLong36 = 40484,

        UdSaleSmallLong37 = 40485,

        UdSaleSmallLong38 = 40486,

        UdSaleSmallLong39 = 40487,

        UdSaleSmallLong40 = 40488,

        UdSaleSmallLong41 = 40489,

        UdSaleSmallLong42 = 40490,

        UdSaleSmallLong43 = 40491,

        UdSaleSmallLong44 = 40492,

        UdSaleSmallLong45 = 40493,

        UdSaleSmallLong46 = 40494,

        UdSaleSmallLong47 = 40495,

        UdSaleSmallLong48 = 40496,

        UdSaleSmallLong49 = 40497,

        UdSaleSmallLong50 = 40498,

        UdSaleSmallLong51 = 40499,

        UdSaleSmallLong52 = 40500,

        UdSaleSmallLong53 = 40501,

        UdSaleSmallLong54 = 40502,

        UdSaleSmallLong55 = 40503,

        UdSaleSmallLong56 = 40504,

        UdSaleSmallLong57 = 40505,

        UdSaleSmallLong58 = 40506,

        UdSaleSmallLong59 = 40507,

        UdSaleSmallLong60 = 40508,

        /// <summary>
        /// String01 = 40448 + 61.
        /// </summary>
        UdSaleSmallString01 = 40509,

        UdSaleSmallString02 = 40510,

        UdSaleSmallString03 = 40511,

        UdSaleSmallString04 = 40512,

        UdSaleSmallString05 = 40513,

        UdSaleSmallString06 = 40514,

        UdSaleSmallString07 = 40515,

        UdSaleSmallString08 = 40516,

        UdSaleSmallString09 = 40517,

        UdSaleSmallString10 = 40518,

        UdSaleSmallString11 = 40519,

        UdSaleSmallString12 = 40520,

        UdSaleSmallString13 = 40521,

        UdSaleSmallString14 = 40522,

        UdSaleSmallString15 = 40523,

        UdSaleSmallString16 = 40524,

        UdSaleSmallString17 = 40525,

        UdSaleSmallString18 = 40526,

        UdSaleSmallString19 = 40527,

        UdSaleSmallString20 = 40528,

        UdSaleSmallString21 = 40529,

        UdSaleSmallString22 = 40530,

        UdSaleSmallString23 = 40531,

        UdSaleSmallString24 = 40532,

        UdSaleSmallString25 = 40533,

        UdSaleSmallString26 = 40534,

        UdSaleSmallString27 = 40535,

        UdSaleSmallString28 = 40536,

        UdSaleSmallString29 = 40537,

        UdSaleSmallString30 = 40538,

        UdSaleSmallString31 = 40539,

        UdSaleSmallString32 = 40540,

        UdSaleSmallString33 = 40541,

        UdSaleSmallString34 = 40542,

        UdSaleSmallString35 = 40543,

        UdSaleSmallString36 = 40544,

        UdSaleSmallString37 = 40545,

        UdSaleSmallString38 = 40546,

        UdSaleSmallString39 = 40547,

        UdSaleSmallString40 = 40548,

        /// <summary>
        /// Double01 = 40448 + 101.
        /// </summary>
        UdSaleSmallDouble01 = 40549,

        UdSaleSmallDouble02 = 40550,

        UdSaleSmallDouble03 = 40551,

        UdSaleSmallDouble04 = 40552,

        UdSaleSmallDouble05 = 40553,

        UdSaleSmallDouble06 = 40554,

        UdSaleSmallDouble07 = 40555,

        UdSaleSmallDouble08 = 40556,

        UdSaleSmallDouble09 = 40557,

        UdSaleSmallDouble10 = 40558,

        // UdSaleSmallId done

        // UdSaleLargeId

        /// <summary>
        /// UdSaleLargeId starting point.
        /// </summary>
        UdSaleLargeId = 40704,

        /// <summary>
        /// The sale Large strings start at 41, at 40704 = 159 * 256.
        /// </summary>
        UdSaleLargeString41 = 40705,

        UdSaleLargeString42 = 40706,

        UdSaleLargeString43 = 40707,

        UdSaleLargeString44 = 40708,

        UdSaleLargeString45 = 40709,

        UdSaleLargeString46 = 40710,

        UdSaleLargeString47 = 40711,

        UdSaleLargeString48 = 40712,

        UdSaleLargeString49 = 40713,

        // UdSaleLargeId done

        // DocumentLinkId

        /// <summary>
        /// DocumentLinkId starting point.
        /// </summary>
        DocumentLinkId = 40960,

        /// <summary>
        /// Document link block: 40960 = 160 * 256.
        /// </summary>
        DocumentLinkDocument_id = 40961,

        DocumentLinkAppointment_id = 40962,

        DocumentLinkSale_id = 40963,

        DocumentLinkPerson_id = 40964,

        DocumentLinkId_1 = 40965,

        DocumentLinkId_2 = 40966,

        DocumentLinkReg = 40967,

        DocumentLinkReg_id = 40968,

        DocumentLinkUpdated = 40969,

        DocumentLinkUpdate_id = 40970,

        DocumentLinkUpdatedCount = 40971,

        /// <summary>
        /// Appended after DocumentLinkUpdatedCount.
        /// </summary>
        DocumentLinkSelection_id = 40972,

        // DocumentLinkId done

        // OLESubjectId

        /// <summary>
        /// OLESubjectId starting point.
        /// </summary>
        OLESubjectId = 41216,

        /// <summary>
        /// OLE subject block: 41216 = 161 * 256.
        /// </summary>
        OLESubjectPredefined = 41217,

        OLESubjectReg = 41218,

        OLESubjectReg_id = 41219,

        OLESubjectUpdated = 41220,

        OLESubjectUpdate_id = 41221,

        OLESubjectUpdatedCount = 41222,

        // OLESubjectId done

        // OLESubjectTextId

        /// <summary>
        /// OLESubjectTextId starting point.
        /// </summary>
        OLESubjectTextId = 41472,

        /// <summary>
        /// OLE subject text block: 41472 = 162 * 256.
        /// </summary>
        OLESubjectTextOLESubject_id = 41473,

        OLESubjectTextLanguageId = 41474,

        OLESubjectTextName = 41475,

        OLESubjectTextReg = 41476,

        OLESubjectTextReg_id = 41477,

        OLESubjectTextUpdated = 41478,

        OLESubjectTextUpdate_id = 41479,

        OLESubjectTextUpdatedCount = 41480,

        // OLESubjectTextId done

        // OLEViewId

        /// <summary>
        /// OLEViewId starting point.
        /// </summary>
        OLEViewId = 41728,

        /// <summary>
        /// OLE view block: 41728 = 163 * 256.
        /// </summary>
        OLEViewOLESubject_id = 41729,

        OLEViewProgId = 41730,

        OLEViewPredefined = 41731,

        OLEViewReg = 41732,

        OLEViewReg_id = 41733,

        OLEViewUpdated = 41734,

        OLEViewUpdate_id = 41735,

        OLEViewUpdatedCount = 41736,

        // OLEViewId done

        // OLEViewTextId

        /// <summary>
        /// OLEViewTextId starting point.
        /// </summary>
        OLEViewTextId = 41984,

        /// <summary>
        /// OLE view text block: 41984 = 164 * 256.
        /// </summary>
        OLEViewTextOLEView_id = 41985,

        OLEViewTextLanguageId = 41986,

        OLEViewTextName = 41987,

        OLEViewTextDescription = 41988,

        OLEViewTextReg = 41989,

        OLEViewTextReg_id = 41990,

        OLEViewTextUpdated = 41991,

        OLEViewTextUpdate_id = 41992,

        OLEViewTextUpdatedCount = 41993,

        // OLEViewTextId done

        // OLEFieldId

        /// <summary>
        /// OLEFieldId starting point.
        /// </summary>
        OLEFieldId = 42240,

        /// <summary>
        /// OLE field block: 42240 = 165 * 256.
        /// </summary>
        OLEFieldOLEView_id = 42241,

        OLEFieldFieldId = 42242,

        OLEFieldPredefined = 42243,

        OLEFieldDatatype = 42244,

        OLEFieldLength = 42245,

        OLEFieldAlgoType = 42246,

        OLEFieldAlgoData = 42247,

        OLEFieldSearchable = 42248,

        OLEFieldReg = 42249,

        OLEFieldReg_id = 42250,

        OLEFieldUpdated = 42251,

        OLEFieldUpdate_id = 42252,

        OLEFieldUpdatedCount = 42253,

        // OLEFieldId done

        // OLEFieldTextId

        /// <summary>
        /// OLEFieldTextId starting point.
        /// </summary>
        OLEFieldTextId = 42496,

        /// <summary>
        /// OLE field text block: 42496 = 166 * 256.
        /// </summary>
        OLEFieldTextOLEField_id = 42497,

        OLEFieldTextLanguageId = 42498,

        OLEFieldTextName = 42499,

        OLEFieldTextDescription = 42500,

        OLEFieldTextReg = 42501,

        OLEFieldTextReg_id = 42502,

        OLEFieldTextUpdated = 42503,

        OLEFieldTextUpdate_id = 42504,

        OLEFieldTextUpdatedCount = 42505,

        // OLEFieldTextId done

        // OwnerContactLinkId

        /// <summary>
        /// OwnerContactLinkId starting point.
        /// </summary>
        OwnerContactLinkId = 42752,

        OwnerContactLinkContact_id = 42753,

        OwnerContactLinkRemark = 42754,


        /// <summary>
        /// The blank line above does not mark a gap. 42755 follows 42754.
        /// </summary>
        OwnerContactLinkReg = 42755,

        OwnerContactLinkReg_id = 42756,

        OwnerContactLinkUpdated = 42757,

        OwnerContactLinkUpdate_id = 42758,

        OwnerContactLinkUpdatedCount = 42759,

        // OwnerContactLinkId done

        // FieldLabelId

        /// <summary>
        /// FieldLabelId starting point.
        /// </summary>
        FieldLabelId = 43008,

        /// <summary>
        /// Field label block: 43008 = 168 * 256.
        /// </summary>
        FieldLabelResourceId = 43009,

        FieldLabelParentId = 43010,

        FieldLabelActive = 43011,

        FieldLabelReg = 43012,

        FieldLabelReg_id = 43013,

        FieldLabelUpdated = 43014,

        FieldLabelUpdate_id = 43015,

        FieldLabelUpdatedCount = 43016,

        // FieldLabelId done

        // LocaleTextId

        /// <summary>
        /// LocaleTextId starting point.
        /// </summary>
        LocaleTextId = 43264,

        /// <summary>
        /// Locale text block: 43264 = 169 * 256.
        /// </summary>
        LocaleTextLanguageId = 43265,

        LocaleTextTypeId = 43266,

        LocaleTextResourceId = 43267,

        LocaleTextText = 43268,

        LocaleTextReg = 43269,

        LocaleTextReg_id = 43270,

        LocaleTextUpdated = 43271,

        LocaleTextUpdate_id = 43272,

        LocaleTextUpdatedCount = 43273,

        LocaleTextIsBuiltin = 43274,

        // LocaleTextId done

        // ReporterListDefId

        /// <summary>
        /// ReporterListDefId starting point.
        /// </summary>
        ReporterListDefId = 43520,

        /// <summary>
        /// Reporter list definition block: 43520 = 170 * 256.
        /// </summary>
        ReporterListDefOleViewId = 43521,

        ReporterListDefOleFieldKey = 43522,

        ReporterListDefOleFieldName = 43523,

        ReporterListDefListSource = 43524,

        ReporterListDefReg = 43525,

        ReporterListDefReg_id = 43526,

        ReporterListDefUpdated = 43527,

        ReporterListDefUpdate_id = 43528,

        ReporterListDefUpdatedCount = 43529,

        // ReporterListDefId done

        // RefCountsId

        /// <summary>
        /// RefCountsId starting point.
        /// </summary>
        RefCountsId = 43776,

        /// <summary>
        /// Ref count block: 43776 = 171 * 256.
        /// </summary>
        RefCountsFieldId = 43777,

        RefCountsRecordId = 43778,

        RefCountsCurrentValue = 43779,

        RefCountsTravelPrefix = 43780,

        RefCountsSatPrefix = 43781,

        RefCountsFlags = 43782,

        RefCountsReg = 43783,

        RefCountsReg_id = 43784,

        RefCountsUpdated = 43785,

        RefCountsUpdate_id = 43786,

        RefCountsUpdatedCount = 43787,

        // RefCountsId done

        // RefCountRangeId

        RefCountRangeId = 44032,

        /// <summary>
        /// Ref count range block: 44032 = 172 * 256.
        /// </summary>
        RefCountRangeRangeStart = 44033,

        RefCountRangeRangeSize = 44034,

        RefCountRangeRefCounts_id = 44035,

        RefCountRangeTraveller_id = 44036,

        RefCountRangeReg = 44037,

        RefCountRangeReg_id = 44038,

        RefCountRangeUpdated = 44039,

        RefCountRangeUpdate_id = 44040,

        RefCountRangeUpdatedCount = 44041,

        /// <summary>
        /// Appended after RefCountRangeUpdatedCount.
        /// </summary>
        RefCountRangeHighestInUse = 44042,

        // RefCountRangeId done

        // SORTemplateId

        /// <summary>
        /// SORTemplateId starting point.
        /// </summary>
        SORTemplateId = 44288,

        /// <summary>
        /// SOR template block: 44288 = 173 * 256.
        /// </summary>
        SORTemplateSubject = 44289,

        SORTemplateViewName = 44290,

        SORTemplateLayout = 44291,

        SORTemplateOrientation = 44292,

        SORTemplateOrderBy = 44293,

        SORTemplatePrintWidth = 44294,

        SORTemplateBottomMargin = 44295,

        SORTemplateTopMargin = 44296,

        SORTemplateLeftMargin = 44297,

        SORTemplateRightMargin = 44298,

        SORTemplatePublished = 44299,

        SORTemplateReg = 44300,

        SORTemplateReg_id = 44301,

        SORTemplateUpdated = 44302,

        SORTemplateUpdate_id = 44303,

        SORTemplateUpdatedCount = 44304,

        // SORTemplateId done

        // SORPublishId

        /// <summary>
        /// SORPublishId starting point.
        /// </summary>
        SORPublishId = 44544,

        /// <summary>
        /// SOR publish block: 44544 = 174 * 256.
        /// </summary>
        SORPublishSORTemplate_id = 44545,

        SORPublishName = 44546,

        SORPublishNameResId = 44547,

        SORPublishAssociate_id = 44548,

        SORPublishCCount = 44549,

        SORPublishDescriptionResId = 44550,

        SORPublishDefaultLabelLayout = 44551,

        SORPublishForceDefault = 44552,

        SORPublishReg = 44553,

        SORPublishReg_id = 44554,

        SORPublishUpdated = 44555,

        SORPublishUpdate_id = 44556,

        SORPublishUpdatedCount = 44557,

        SORPublishDescription = 44558,

        // SORPublishId done

        // SORCriteriaId

        /// <summary>
        /// SORCriteriaId starting point.
        /// </summary>
        SORCriteriaId = 44800,

        /// <summary>
        /// SOR criteria block: 44800 = 175 * 256.
        /// </summary>
        SORCriteriaSORPublish_id = 44801,

        SORCriteriaFieldName = 44802,

        SORCriteriaSOROperators_id = 44803,

        SORCriteriaValue1 = 44804,

        SORCriteriaValue2 = 44805,

        SORCriteriaUseIt = 44806,

        SORCriteriaWhereOrder = 44807,

        SORCriteriaReg = 44808,

        SORCriteriaReg_id = 44809,

        SORCriteriaUpdated = 44810,

        SORCriteriaUpdate_id = 44811,

        SORCriteriaUpdatedCount = 44812,

        // SORCriteriaId done

        // SOROperatorsId

        /// <summary>
        /// SOROperatorsId starting point.
        /// </summary>
        SOROperatorsId = 45056,

        /// <summary>
        /// SOR operators block: 45056 = 176 * 256.
        /// </summary>
        SOROperatorsOperatorType = 45057,

        SOROperatorsDescription = 45058,

        SOROperatorsDescriptionResId = 45059,

        SOROperatorsOperator1 = 45060,

        SOROperatorsOperator2 = 45061,


        /// <summary>
        /// The blank line above does not mark a gap. 45062 follows 45061.
        /// </summary>
        SOROperatorsReg = 45062,

        SOROperatorsReg_id = 45063,

        SOROperatorsUpdated = 45064,

        SOROperatorsUpdate_id = 45065,

        SOROperatorsUpdatedCount = 45066,

        // SOROperatorsId done

        // SORSectionId

        /// <summary>
        /// SORSectionId starting point.
        /// </summary>
        SORSectionId = 45312,

        /// <summary>
        /// SOR section block: 45312 = 177 * 256.
        /// </summary>
        SORSectionSORTemplate_id = 45313,

        SORSectionSectionType = 45314,

        SORSectionHeight = 45315,

        SORSectionGroupingField = 45316,

        SORSectionReg = 45317,

        SORSectionReg_id = 45318,

        SORSectionUpdated = 45319,

        SORSectionUpdate_id = 45320,

        SORSectionUpdatedCount = 45321,

        // SORSectionId done

        // SORFCTId

        /// <summary>
        /// SORFCTId starting point.
        /// </summary>
        SORFCTId = 45568,

        /// <summary>
        /// SORFCT block: 45568 = 178 * 256.
        /// </summary>
        SORFCTSORSection_id = 45569,

        SORFCTFieldType = 45570,

        SORFCTContent = 45571,

        SORFCTGroupFooterType = 45572,

        SORFCTCaption = 45573,

        SORFCTCaptionResId = 45574,

        SORFCTTotalsCaption = 45575,

        SORFCTTotalsResId = 45576,

        SORFCTAggregateFunction = 45577,

        SORFCTDisplayType = 45578,

        SORFCTNumberFormat = 45579,

        SORFCTReg = 45580,

        SORFCTReg_id = 45581,

        SORFCTUpdated = 45582,

        SORFCTUpdate_id = 45583,

        SORFCTUpdatedCount = 45584,

        // SORFCTId done

        // SORFieldId

        /// <summary>
        /// SORFieldId starting point.
        /// </summary>
        SORFieldId = 45824,

        /// <summary>
        /// SOR field block: 45824 = 179 * 256.
        /// </summary>
        SORFieldSORSection_id = 45825,

        SORFieldFieldType = 45826,

        SORFieldContent = 45827,

        SORFieldContentResId = 45828,

        SORFieldSetTop = 45829,

        SORFieldSetLeft = 45830,

        SORFieldSetHeight = 45831,

        SORFieldSetWidth = 45832,

        SORFieldRunning = 45833,

        SORFieldFunc = 45834,

        SORFieldGroupType = 45835,

        SORFieldSgroup = 45836,

        SORFieldVisible = 45837,

        SORFieldFontName = 45838,

        SORFieldFontSize = 45839,

        SORFieldFontColor = 45840,

        SORFieldFontBold = 45841,

        SORFieldFontItalic = 45842,

        SORFieldFontStrikethrough = 45843,

        SORFieldFontUnderline = 45844,

        SORFieldAlignment = 45845,

        SORFieldDataFormat = 45846,

        SORFieldReg = 45847,

        SORFieldReg_id = 45848,

        SORFieldUpdated = 45849,

        SORFieldUpdate_id = 45850,

        SORFieldUpdatedCount = 45851,

        // SORFieldId done

        // SORLabelLayoutId

        /// <summary>
        /// SORLabelLayoutId starting point.
        /// </summary>
        SORLabelLayoutId = 46080,

        /// <summary>
        /// SOR label layout block: 46080 = 180 * 256.
        /// </summary>
        SORLabelLayoutName = 46081,

        SORLabelLayoutPaperWidth = 46082,

        SORLabelLayoutPaperHeight = 46083,

        SORLabelLayoutTopMargin = 46084,

        SORLabelLayoutBottomMargin = 46085,

        SORLabelLayoutLeftMargin = 46086,

        SORLabelLayoutRightMargin = 46087,

        SORLabelLayoutCountColumns = 46088,

        SORLabelLayoutCountRows = 46089,

        SORLabelLayoutOrientation = 46090,

        SORLabelLayoutPrintWidth = 46091,

        SORLabelLayoutLabelHeight = 46092,

        SORLabelLayoutReg = 46093,

        SORLabelLayoutReg_id = 46094,

        SORLabelLayoutUpdated = 46095,

        SORLabelLayoutUpdate_id = 46096,

        SORLabelLayoutUpdatedCount = 46097,

        SORLabelLayoutDescription = 46098,

        // SORLabelLayoutId done

        // FkAppId

        /// <summary>
        /// FkAppId starting point.
        /// </summary>
        FkAppId = 46336,

        /// <summary>
        /// FkApp block: 46336 = 181 * 256.
        /// </summary>
        FkAppName = 46337,

        FkAppReg = 46338,

        FkAppReg_id = 46339,

        FkAppUpdated = 46340,

        FkAppUpdate_id = 46341,

        FkAppUpdatedCount = 46342,

        // FkAppId done

        // FkDeviceId

        /// <summary>
        /// FkDeviceId starting point.
        /// </summary>
        FkDeviceId = 46592,

        /// <summary>
        /// FkDevice block: 46592 = 182 * 256.
        /// </summary>
        FkDeviceName = 46593,

        FkDeviceDevice_id = 46594,

        FkDeviceForeignapp_id = 46595,

        FkDeviceOwner_id = 46596,

        FkDeviceLastsynced = 46597,

        FkDeviceLastsynced_trans = 46598,

        FkDeviceReg = 46599,

        FkDeviceReg_id = 46600,

        FkDeviceUpdated = 46601,

        FkDeviceUpdate_id = 46602,

        FkDeviceUpdatedCount = 46603,

        // FkDeviceId done

        // FkKeyId

        /// <summary>
        /// FkKeyId starting point.
        /// </summary>
        FkKeyId = 46848,

        /// <summary>
        /// FkKey block: 46848 = 183 * 256.
        /// </summary>
        FkKeyForeigndevice_id = 46849,

        FkKeyTable_id = 46850,

        FkKeyRecord_id = 46851,

        FkKeySeqno = 46852,

        FkKeySubkey = 46853,

        FkKeySubvalue = 46854,

        FkKeyReg = 46855,

        FkKeyReg_id = 46856,

        FkKeyUpdated = 46857,

        FkKeyUpdate_id = 46858,

        FkKeyUpdatedCount = 46859,

        // FkKeyId done

        // PrefDescId

        /// <summary>
        /// PrefDescId starting point.
        /// </summary>
        PrefDescId = 47104,

        /// <summary>
        /// Preference description block: 47104 = 184 * 256.
        /// </summary>
        PrefDescPrefsection = 47105,

        PrefDescPrefkey = 47106,

        PrefDescName = 47107,

        PrefDescValueType = 47108,

        PrefDescMaxLevel = 47109,

        PrefDescSysMaxLevel = 47110,

        PrefDescAccessFlags = 47111,

        PrefDescMaxValue = 47112,

        PrefDescMinValue = 47113,

        PrefDescReg = 47114,

        PrefDescReg_id = 47115,

        PrefDescUpdated = 47116,

        PrefDescUpdate_id = 47117,

        PrefDescUpdatedCount = 47118,

        PrefDescDescription = 47119,

        PrefDescIsBuiltin = 47120,

        // PrefDescId done

        // PrefDescLine

        /// <summary>
        /// PrefDescLineId starting point.
        /// </summary>
        PrefDescLineId = 47360,

        /// <summary>
        /// Preference description line block: 47360 = 185 * 256.
        /// </summary>
        PrefDescLinePrefDesc_id = 47361,

        PrefDescLinePrefValue = 47362,

        PrefDescLinePrefShowValue = 47363,

        PrefDescLineReg = 47364,

        PrefDescLineReg_id = 47365,

        PrefDescLineUpdated = 47366,

        PrefDescLineUpdate_id = 47367,

        PrefDescLineUpdatedCount = 47368,

        PrefDescLineDescription = 47369,

        // PrefDescLine done

        // ImportObjectId

        /// <summary>
        /// ImportObjectId starting point.
        /// </summary>
        ImportObjectId = 47616,

        /// <summary>
        /// Import object block: 47616 = 186 * 256.
        /// </summary>
        ImportObjectTableId = 47617,

        ImportObjectShowInGui = 47618,

        ImportObjectTag = 47619,

        ImportObjectExtensionOf = 47620,

        ImportObjectReg = 47621,

        ImportObjectReg_id = 47622,

        ImportObjectUpdated = 47623,

        ImportObjectUpdate_id = 47624,

        ImportObjectUpdatedCount = 47625,

        // ImportObjectId done

        // ImportFieldId

        /// <summary>
        /// ImportFieldId starting point.
        /// </summary>
        ImportFieldId = 47872,

        /// <summary>
        /// Import field block: 47872 = 187 * 256.
        /// </summary>
        ImportFieldImportObject_id = 47873,

        ImportFieldDbFieldId = 47874,

        ImportFieldGuiCategory = 47875,

        ImportFieldTag = 47876,

        ImportFieldReg = 47877,

        ImportFieldReg_id = 47878,

        ImportFieldUpdated = 47879,

        ImportFieldUpdate_id = 47880,

        ImportFieldUpdatedCount = 47881,

        // ImportFieldId done

        // ImportRelationId

        /// <summary>
        /// ImportRelationId starting point.
        /// </summary>
        ImportRelationId = 48128,

        /// <summary>
        /// Import relation block: 48128 = 188 * 256.
        /// </summary>
        ImportRelationSource = 48129,

        ImportRelationTarget = 48130,

        ImportRelationEdgeColour = 48131,

        ImportRelationForeignKey = 48132,

        ImportRelationForcePrimary = 48133,

        ImportRelationReg = 48134,

        ImportRelationReg_id = 48135,

        ImportRelationUpdated = 48136,

        ImportRelationUpdate_id = 48137,

        ImportRelationUpdatedCount = 48138,

        // ImportRelationId done

        // ImportDefaultId

        /// <summary>
        /// ImportDefaultId starting point.
        /// </summary>
        ImportDefaultId = 48384,

        /// <summary>
        /// Import default block: 48384 = 189 * 256.
        /// </summary>
        ImportDefaultImportObject_id = 48385,

        ImportDefaultDbFieldId = 48386,

        ImportDefaultIntValue = 48387,

        ImportDefaultStrValue = 48388,

        ImportDefaultIsSearchField = 48389,

        ImportDefaultReg = 48390,

        ImportDefaultReg_id = 48391,

        ImportDefaultUpdated = 48392,

        ImportDefaultUpdate_id = 48393,

        ImportDefaultUpdatedCount = 48394,

        // ImportDefaultId done

        // UsageStats

        /// <summary>
        /// UsageStatsId starting point.
        /// </summary>
        UsageStatsId = 48640,

        /// <summary>
        /// Usage stats block: 48640 = 190 * 256. It has no Reg or UpdatedCount columns.
        /// </summary>
        UsageStatsAssoc_id = 48641,

        UsageStatsFunctionId = 48642,

        UsageStatsSubId = 48643,

        UsageStatsUses = 48644,

        UsageStatsData1 = 48645,

        UsageStatsData2 = 48646,

        UsageStatsData3 = 48647,

        UsageStatsData4 = 48648,

        UsageStatsData5 = 48649,

        // UsageStats done

        // Role

        /// <summary>
        /// RoleId starting point.
        /// Represents a role. An Associate should point here in addition to Associate role defs.
        /// </summary>
        RoleId = 48896,

        /// <summary>
        /// Role block: 48896 = 191 * 256.
        /// </summary>
        RoleName = 48897,

        RoleRank = 48898,

        RoleTooltip = 48899,

        RoleDeleted = 48900,

        RoleRoleType = 48901,

        RoleEncryptedCheck = 48902,

        RoleReg = 48903,

        RoleReg_id = 48904,

        RoleUpdated = 48905,

        RoleUpdate_id = 48906,

        RoleUpdatedCount = 48907,

        // Role done

        // UserRoleLink

        /// <summary>
        /// UserRoleLinkId starting point.
        /// </summary>
        UserRoleLinkId = 49152,

        /// <summary>
        /// User role link block: 49152 = 192 * 256.
        /// </summary>
        UserRoleLinkAssoc_id = 49153,

        UserRoleLinkRole_id = 49154,

        UserRoleLinkLinkType = 49155,

        UserRoleLinkEncryptedCheck = 49156,

        UserRoleLinkReg = 49157,

        UserRoleLinkReg_id = 49158,

        UserRoleLinkUpdated = 49159,

        UserRoleLinkUpdate_id = 49160,

        UserRoleLinkUpdatedCount = 49161,

        // UserRoleLink done

        // FunctionRight

        /// <summary>
        /// FunctionRightId starting point.
        /// </summary>
        FunctionRightId = 49408,

        /// <summary>
        /// Function right block: 49408 = 193 * 256.
        /// </summary>
        FunctionRightName = 49409,

        FunctionRightRightType = 49410,

        FunctionRightIsBuiltIn = 49411,

        FunctionRightEncryptedCheck = 49412,

        FunctionRightReg = 49413,

        FunctionRightReg_id = 49414,

        FunctionRightUpdated = 49415,

        FunctionRightUpdate_id = 49416,

        FunctionRightUpdatedCount = 49417,

        // FunctionRight done

        // FunctionRightRoleLink

        /// <summary>
        /// FunctionRightRoleLinkId starting point.
        /// </summary>
        FunctionRightRoleLinkId = 49664,

        /// <summary>
        /// Function right role link block: 49664 = 194 * 256.
        /// </summary>
        FunctionRightRoleLinkRoleId = 49665,

        FunctionRightRoleLinkFunctionRightId = 49666,

        FunctionRightRoleLinkEncryptedCheck = 49667,

        FunctionRightRoleLinkReg = 49668,

        FunctionRightRoleLinkReg_id = 49669,

        FunctionRightRoleLinkUpdated = 49670,

        FunctionRightRoleLinkUpdate_id = 49671,

        FunctionRightRoleLinkUpdatedCount = 49672,

        // FunctionRightRoleLink done

        // DataRight

        /// <summary>
        /// DataRightId starting point.
        /// </summary>
        DataRightId = 49920,

        /// <summary>
        /// Data right block: 49920 = 195 * 256.
        /// </summary>
        DataRightRoleId = 49921,

        /// <summary>
        /// Table number
        /// </summary>
        DataRightTableId = 49922,

        /// <summary>
        /// Presumably holds a value of this same enum.
        /// </summary>
        DataRightFieldId = 49923,

        DataRightRelationToOwner = 49924,

        DataRightCRUD = 49925,

        DataRightEncryptedCheck = 49926,

        DataRightReg = 49927,

        DataRightReg_id = 49928,

        DataRightUpdated = 49929,

        DataRightUpdate_id = 49930,

        DataRightUpdatedCount = 49931,

        // DataRight done

        // VisibleFor

        /// <summary>
        /// VisibleForId starting point.
        /// </summary>
        VisibleForId = 50176,

        /// <summary>
        /// VisibleFor block: 50176 = 196 * 256.
        /// </summary>
        VisibleForTableId = 50177,

        VisibleForRecordId = 50178,

        VisibleForForAll = 50179,

        VisibleForForGroupId = 50180,

        VisibleForForAssocId = 50181,

        VisibleForEncryptedCheck = 50182,

        VisibleForReg = 50183,

        VisibleForReg_id = 50184,

        VisibleForUpdated = 50185,

        VisibleForUpdate_id = 50186,

        VisibleForUpdatedCount = 50187,

        // VisibleFor done

        // CounterValueId

        /// <summary>
        /// CounterValueId starting point.
        /// </summary>
        CounterValueId = 50432,

        /// <summary>
        /// Counter value block: 50432 = 197 * 256.
        /// </summary>
        CounterValueContact_id = 50433,

        CounterValuePerson_id = 50434,

        CounterValueProject_id = 50435,

        CounterValueExtra1_id = 50436,

        CounterValueExtra2_id = 50437,

        CounterValueRecord_type = 50438,

        CounterValueDirection = 50439,

        CounterValueIntent_id = 50440,

        CounterValueSale_status = 50441,

        CounterValueAmountClassId = 50442,

        CounterValueTotalReg = 50443,

        CounterValueTotalRegInPeriod = 50444,

        CounterValueNotCompleted = 50445,

        CounterValueNotCompletedInPeriod = 50446,

        CounterValueLastRegistered = 50447,

        CounterValueLastCompleted = 50448,

        CounterValueLastDoBy = 50449,

        CounterValueExtra1_count = 50450,

        CounterValueExtra2_count = 50451,

        CounterValueExtra3_count = 50452,

        CounterValueExtra4_count = 50453,

        CounterValueReg = 50454,

        CounterValueReg_id = 50455,

        CounterValueUpdated = 50456,

        CounterValueUpdate_id = 50457,

        CounterValueUpdatedCount = 50458,

        // CounterValueId done

        // StatusDefId

        /// <summary>
        /// StatusDefId starting point.
        /// </summary>
        StatusDefId = 50688,

        /// <summary>
        /// Status definition block: 50688 = 198 * 256.
        /// </summary>
        StatusDefIsVisual = 50689,

        StatusDefNeedsUpdate = 50690,

        StatusDefRank = 50691,

        StatusDefDeleted = 50692,

        StatusDefOwnerTable = 50693,

        StatusDefDirtyOnChange = 50694,

        StatusDefDefaultTask = 50695,

        StatusDefLastGenerated = 50696,

        StatusDefNumMatches = 50697,

        StatusDefNumNeedUpdate = 50698,

        StatusDefReg = 50699,

        StatusDefReg_id = 50700,

        StatusDefUpdated = 50701,

        StatusDefUpdate_id = 50702,

        StatusDefUpdatedCount = 50703,

        // StatusDefId done

        // StatusValueId

        /// <summary>
        /// StatusValueId starting point.
        /// </summary>
        StatusValueId = 50944,

        /// <summary>
        /// Status value block: 50944 = 199 * 256.
        /// </summary>
        StatusValueStatusDef_id = 50945,

        StatusValueContact_id = 50946,

        StatusValuePerson_id = 50947,

        StatusValueProject_id = 50948,

        StatusValueExtra1_id = 50949,

        StatusValueExtra2_id = 50950,

        StatusValueIsSignalled = 50951,

        StatusValueNeedsUpdate = 50952,

        StatusValueReg = 50953,

        StatusValueReg_id = 50954,

        StatusValueUpdated = 50955,

        StatusValueUpdate_id = 50956,

        StatusValueUpdatedCount = 50957,

        // StatusValueId done

        // PublishId

        /// <summary>
        /// PublishId starting point.
        /// </summary>
        PublishId = 51200,

        /// <summary>
        /// Publish block: 51200 = 200 * 256.
        /// </summary>
        PublishTableNumber = 51201,

        PublishRecordId = 51202,

        /// <summary>
        /// 0: invisible, 1: autopub, 2: replicated, 3: public
        /// </summary>
        PublishPublishType = 51203,

        /// <summary>
        /// Goes with PublishPublishTo and gives the publish interval.
        /// </summary>
        PublishPublishFrom = 51204,

        PublishPublishTo = 51205,

        PublishEventDate = 51206,

        PublishEncryptedCheck = 51207,

        PublishReg = 51208,

        PublishReg_id = 51209,

        PublishUpdated = 51210,

        PublishUpdate_id = 51211,

        PublishUpdatedCount = 51212,

        // PublishId done

        // SearchCriteriaId

        /// <summary>
        /// SearchCriteriaId starting point.
        /// </summary>
        SearchCriteriaId = 51456,

        /// <summary>
        /// Search criteria block: 51456 = 201 * 256.
        /// </summary>
        SearchCriteriaName = 51457,

        SearchCriteriaTextId = 51458,

        SearchCriteriaOwnerType = 51459,

        SearchCriteriaOwnerTable = 51460,

        SearchCriteriaOwnerId = 51461,

        SearchCriteriaReg = 51462,

        SearchCriteriaReg_id = 51463,

        SearchCriteriaUpdated = 51464,

        SearchCriteriaUpdate_id = 51465,

        SearchCriteriaUpdatedCount = 51466,

        // SearchCriteriaId done

        // SearchCriteriaGroupId

        /// <summary>
        /// SearchCriteriaGroupId starting point.
        /// </summary>
        SearchCriteriaGroupId = 51712,

        /// <summary>
        /// Search criteria group block: 51712 = 202 * 256.
        /// </summary>
        SearchCriteriaGroupSearchCriteria_id = 51713,

        SearchCriteriaGroupName = 51714,

        SearchCriteriaGroupTextId = 51715,

        SearchCriteriaGroupDirection = 51716,

        SearchCriteriaGroupRank = 51717,

        SearchCriteriaGroupActive = 51718,

        SearchCriteriaGroupReg = 51719,

        SearchCriteriaGroupReg_id = 51720,

        SearchCriteriaGroupUpdated = 51721,

        SearchCriteriaGroupUpdate_id = 51722,

        SearchCriteriaGroupUpdatedCount = 51723,

        // SearchCriteriaGroupId done

        // SearchCriterionId

        /// <summary>
        /// SearchCriterionId starting point.
        /// </summary>
        SearchCriterionId = 51968,

        /// <summary>
        /// Search criterion block: 51968 = 203 * 256.
        /// </summary>
        SearchCriterionSearchCriteriaGroup_id = 51969,

        SearchCriterionCriterionId = 51970,

        SearchCriterionExtraId = 51971,

        SearchCriterionUdefIdentity = 51972,

        SearchCriterionOperatorId = 51973,

        SearchCriterionLinkType = 51974,

        SearchCriterionActive = 51975,

        SearchCriterionRank = 51976,

        SearchCriterionReg = 51977,

        SearchCriterionReg_id = 51978,

        SearchCriterionUpdated = 51979,

        SearchCriterionUpdate_id = 51980,

        SearchCriterionUpdatedCount = 51981,

        // SearchCriterionId done

        // SearchCriterionValueId

        /// <summary>
        /// SearchCriterionValueId starting point.
        /// </summary>
        SearchCriterionValueId = 52224,

        SearchCriterionValueSearchCriterion_id = 52225,


        /// <summary>
        /// The blank line above does not mark a gap. 52226 follows 52225.
        /// </summary>
        SearchCriterionValueLongValue = 52226,

        SearchCriterionValueDoubleValue = 52227,

        SearchCriterionValueStringValue = 52228,

        SearchCriterionValueRank = 52229,

        SearchCriterionValueListTableId = 52230,

        SearchCriterionValueListItemId = 52231,

        SearchCriterionValueValueType = 52232,

        SearchCriterionValueValueDataType = 52233,

        SearchCriterionValueReg = 52234,

        SearchCriterionValueReg_id = 52235,

        SearchCriterionValueUpdated = 52236,

        SearchCriterionValueUpdate_id = 52237,

        SearchCriterionValueUpdatedCount = 52238,

        // SearchCriterionValueId done

        // BinaryObjectId

        /// <summary>
        /// BinaryObjectId starting point.
        /// </summary>
        BinaryObjectId = 52480,

        /// <summary>
        /// Binary object block: 52480 = 205 * 256.
        /// </summary>
        BinaryObjectConceptualType = 52481,

        BinaryObjectMimeType = 52482,

        BinaryObjectDescription = 52483,

        BinaryObjectOriginalSize = 52484,

        BinaryObjectBlobSize = 52485,

        BinaryObjectIsZipped = 52486,

        BinaryObjectIsEncrypted = 52487,

        BinaryObjectExtraInfo = 52488,

        BinaryObjectBinaryData = 52489,

        BinaryObjectReg = 52490,

        BinaryObjectReg_id = 52491,

        BinaryObjectUpdated = 52492,

        BinaryObjectUpdate_id = 52493,

        BinaryObjectUpdatedCount = 52494,

        // BinaryObjectId done

        // BinaryObjectLinkId

        BinaryObjectLinkId = 52736,

        /// <summary>
        /// Binary object link block: 52736 = 206 * 256.
        /// </summary>
        BinaryObjectLinkBinaryObjectId = 52737,

        BinaryObjectLinkOwnerTable = 52738,

        BinaryObjectLinkOwnerRecord = 52739,


        /// <summary>
        /// The blank line above does not mark a gap. 52740 follows 52739.
        /// </summary>
        BinaryObjectLinkLinkComment = 52740,

        BinaryObjectLinkLinkType = 52741,

        BinaryObjectLinkRank = 52742,

        BinaryObjectLinkReg = 52743,

        BinaryObjectLinkReg_id = 52744,

        BinaryObjectLinkUpdated = 52745,

        BinaryObjectLinkUpdate_id = 52746,

        BinaryObjectLinkUpdatedCount = 52747,

        // BinaryObjectLinkId done

        // RecurrenceRuleId

        RecurrenceRuleId = 52992,

        /// <summary>
        /// Recurrence rule block: 52992 = 207 * 256.
        /// </summary>
        RecurrenceRulePattern = 52993,

        RecurrenceRuleSubPattern = 52994,

        RecurrenceRuleWeekdays = 52995,

        RecurrenceRuleStartDate = 52996,

        RecurrenceRuleEndDate = 52997,

        RecurrenceRuleCyclicDay = 52998,

        RecurrenceRuleCyclicWeek = 52999,

        RecurrenceRuleCyclicMonth = 53000,

        RecurrenceRuleReg = 53001,

        RecurrenceRuleReg_id = 53002,

        RecurrenceRuleUpdated = 53003,

        RecurrenceRuleUpdate_id = 53004,

        RecurrenceRuleUpdatedCount = 53005,

        // RecurrenceRuleId done

        // WinPosSizeId

        /// <summary>
        /// WinPosSizeId starting point.
        /// </summary>
        WinPosSizeId = 53248,

        /// <summary>
        /// Window position block: 53248 = 208 * 256.
        /// </summary>
        WinPosSizeAssoc_id = 53249,

        WinPosSizeOwner = 53250,

        WinPosSizeState = 53251,

        WinPosSizeExtraId = 53252,

        WinPosSizeLeftX = 53253,

        WinPosSizeUpperY = 53254,

        WinPosSizeWidth = 53255,

        WinPosSizeHeight = 53256,

        WinPosSizeExtraInfo = 53257,

        WinPosSizeReg = 53258,

        WinPosSizeReg_id = 53259,

        WinPosSizeUpdated = 53260,

        WinPosSizeUpdate_id = 53261,

        WinPosSizeUpdatedCount = 53262,

        // WinPosSizeId done

        // SuperListColumnSize

        /// <summary>
        /// SuperListColumnSizeId starting point.
        /// </summary>
        SuperListColumnSizeId = 53504,

        /// <summary>
        /// Super list column size block: 53504 = 209 * 256.
        /// </summary>
        SuperListColumnSizeAssoc_id = 53505,

        SuperListColumnSizeListOwner = 53506,

        SuperListColumnSizeListColumn = 53507,

        SuperListColumnSizeColumnSize = 53508,

        SuperListColumnSizeExtraInfo = 53509,

        SuperListColumnSizeReg = 53510,

        SuperListColumnSizeReg_id = 53511,

        SuperListColumnSizeUpdated = 53512,

        SuperListColumnSizeUpdate_id = 53513,

        SuperListColumnSizeUpdatedCount = 53514,

        // SuperListColumnSize done

        // LanguageInfoId

        LanguageInfoId = 53760,

        /// <summary>
        /// Language info block: 53760 = 210 * 256.
        /// </summary>
        LanguageInfoDefaultLcid = 53761,

        LanguageInfoAbbrev3 = 53762,

        LanguageInfoAbbrev2 = 53763,

        LanguageInfoEnglishName = 53764,

        LanguageInfoNativeName = 53765,

        LanguageInfoReg = 53766,

        LanguageInfoReg_id = 53767,

        LanguageInfoUpdated = 53768,

        LanguageInfoUpdate_id = 53769,

        LanguageInfoUpdatedCount = 53770,

        LanguageInfoIsBuiltIn = 53771,

        // LanguageInfoId done

        // LanguageInfoCountryId

        LanguageInfoCountryId = 54016,

        /// <summary>
        /// Language-country link block: 54016 = 211 * 256.
        /// </summary>
        LanguageInfoCountryLanguageId = 54017,

        LanguageInfoCountryCountryId = 54018,

        LanguageInfoCountryPercentage = 54019,

        LanguageInfoCountryOfficial = 54020,

        LanguageInfoCountryLcid = 54021,

        LanguageInfoCountryIsDefault = 54022,

        LanguageInfoCountryReg = 54023,

        LanguageInfoCountryReg_id = 54024,

        LanguageInfoCountryUpdated = 54025,

        LanguageInfoCountryUpdate_id = 54026,

        LanguageInfoCountryUpdatedCount = 54027,

        LanguageInfoCountryIsBuiltIn = 54028,

        // LanguageInfoCountryId done

        // TimeZoneId

        TimeZoneId = 54272,

        /// <summary>
        /// Time zone block: 54272 = 212 * 256.
        /// </summary>
        TimeZoneName = 54273,

        TimeZoneUtcDiff = 54274,

        TimeZoneTzCode = 54275,

        TimeZoneExtraInfo = 54276,

        TimeZoneReg = 54277,

        TimeZoneReg_id = 54278,

        TimeZoneUpdated = 54279,

        TimeZoneUpdate_id = 54280,

        TimeZoneUpdatedCount = 54281,

        TimeZoneIsBuiltIn = 54282,

        // TimeZoneId done

        // TimeZoneCountryId

        TimeZoneCountryId = 54528,

        /// <summary>
        /// Time zone-country link block: 54528 = 213 * 256.
        /// </summary>
        TimeZoneCountryCountryId = 54529,

        TimeZoneCountryTimeZoneId = 54530,

        TimeZoneCountryReg = 54531,

        TimeZoneCountryReg_id = 54532,

        TimeZoneCountryUpdated = 54533,

        TimeZoneCountryUpdate_id = 54534,

        TimeZoneCountryUpdatedCount = 54535,

        TimeZoneCountryIsBuiltIn = 54536,

        // TimeZoneCountryId done

        // DiaryViewId

        DiaryViewId = 54784,

        /// <summary>
        /// Diary view block: 54784 = 214 * 256.
        /// </summary>
        DiaryViewAssoc_id = 54785,

        DiaryViewName = 54786,

        DiaryViewRank = 54787,

        DiaryViewTooltip = 54788,

        DiaryViewTimeZoneId = 54789,

        DiaryViewVisibleColumns = 54790,

        DiaryViewExtraInfo = 54791,

        DiaryViewReg = 54792,

        DiaryViewReg_id = 54793,

        DiaryViewUpdated = 54794,

        DiaryViewUpdate_id = 54795,

        DiaryViewUpdatedCount = 54796,

        // DiaryViewId done

        // DiaryViewRowId

        DiaryViewRowId = 55040,

        /// <summary>
        /// Diary view row block: 55040 = 215 * 256.
        /// </summary>
        DiaryViewRowDiaryViewId = 55041,

        DiaryViewRowAssoc_id = 55042,

        DiaryViewRowRank = 55043,

        DiaryViewRowReg = 55044,

        DiaryViewRowReg_id = 55045,

        DiaryViewRowUpdated = 55046,

        DiaryViewRowUpdate_id = 55047,

        DiaryViewRowUpdatedCount = 55048,

        // DiaryViewRowId done

        // IntentId

        /// <summary>
        /// Intent
        /// </summary>
        IntentId = 55296,

        /// <summary>
        /// Intent list block: 55296 = 216 * 256.
        /// </summary>
        IntentName = 55297,

        IntentRank = 55298,

        IntentTooltip = 55299,

        IntentDeleted = 55300,

        IntentReg = 55301,

        IntentReg_id = 55302,

        IntentUpdated = 55303,

        IntentUpdate_id = 55304,

        IntentUpdatedCount = 55305,

        // IntentId done

        // IntentGL

        /// <summary>
        /// IntentGLId starting point. .
        /// </summary>
        IntentGLId = 55552,

        IntentGLIntent_id = 55553,

        IntentGLGroup_id = 55554,

        IntentGLReg = 55555,

        IntentGLReg_id = 55556,

        IntentGLUpdated = 55557,

        IntentGLUpdate_id = 55558,

        IntentGLUpdatedCount = 55559,

        // IntentGL done

        // IntentHL

        /// <summary>
        /// IntentHLId starting point. .
        /// </summary>
        IntentHLId = 55808,

        IntentHLIntent_id = 55809,

        IntentHLHeading_id = 55810,

        IntentHLReg = 55811,

        IntentHLReg_id = 55812,

        IntentHLUpdated = 55813,

        IntentHLUpdate_id = 55814,

        IntentHLUpdatedCount = 55815,

        // IntentHL done

        // SalutationId

        /// <summary>
        /// SalutationId starting point.
        /// </summary>
        SalutationId = 56064,

        /// <summary>
        /// Salutation list block: 56064 = 219 * 256.
        /// </summary>
        SalutationName = 56065,

        SalutationRank = 56066,

        SalutationTooltip = 56067,

        SalutationDeleted = 56068,

        SalutationReg = 56069,

        SalutationReg_id = 56070,

        SalutationUpdated = 56071,

        SalutationUpdate_id = 56072,

        SalutationUpdatedCount = 56073,

        // SalutationId done

        // SalutationGL

        /// <summary>
        /// SalutationGLId starting point.
        /// </summary>
        SalutationGLId = 56320,

        SalutationGLSalutation_id = 56321,

        SalutationGLGroup_id = 56322,

        SalutationGLReg = 56323,

        SalutationGLReg_id = 56324,

        SalutationGLUpdated = 56325,

        SalutationGLUpdate_id = 56326,

        SalutationGLUpdatedCount = 56327,

        // SalutationGL done

        // SalutationHL

        /// <summary>
        /// SalutationHLId starting point.
        /// </summary>
        SalutationHLId = 56576,

        SalutationHLSalutation_id = 56577,

        SalutationHLHeading_id = 56578,

        SalutationHLReg = 56579,

        SalutationHLReg_id = 56580,

        SalutationHLUpdated = 56581,

        SalutationHLUpdate_id = 56582,

        SalutationHLUpdatedCount = 56583,

        // SalutationHL done

        // RejectReasonId

        /// <summary>
        /// RejectReasonId starting point.
        /// </summary>
        RejectReasonId = 56832,

        /// <summary>
        /// Reject reason list block: 56832 = 222 * 256.
        /// </summary>
        RejectReasonName = 56833,

        RejectReasonRank = 56834,

        RejectReasonTooltip = 56835,

        RejectReasonDeleted = 56836,

        RejectReasonReg = 56837,

        RejectReasonReg_id = 56838,

        RejectReasonUpdated = 56839,

        RejectReasonUpdate_id = 56840,

        RejectReasonUpdatedCount = 56841,

        // RejectReasonId done

        // RejectReasonGL

        /// <summary>
        /// RejectReasonGLId starting point.
        /// </summary>
        RejectReasonGLId = 57088,

        RejectReasonGLRejectreason_id = 57089,

        RejectReasonGLGroup_id = 57090,

        RejectReasonGLReg = 57091,

        RejectReasonGLReg_id = 57092,

        RejectReasonGLUpdated = 57093,

        RejectReasonGLUpdate_id = 57094,

        RejectReasonGLUpdatedCount = 57095,

        // RejectReasonGL done

        // RejectReasonHL

        /// <summary>
        /// RejectReasonHLId starting point.
        /// </summary>
        RejectReasonHLId = 57344,

        RejectReasonHLRejectreason_id = 57345,

        RejectReasonHLHeading_id = 57346,

        RejectReasonHLReg = 57347,

        RejectReasonHLReg_id = 57348,

        RejectReasonHLUpdated = 57349,

        RejectReasonHLUpdate_id = 57350,

        RejectReasonHLUpdatedCount = 57351,

        // RejectReasonHL done

        // AmountClassId

        /// <summary>
        /// AmountClassId starting point.
        /// </summary>
        AmountClassId = 57600,

        /// <summary>
        /// Amount class list block: 57600 = 225 * 256.
        /// </summary>
        AmountClassName = 57601,

        AmountClassRank = 57602,

        AmountClassTooltip = 57603,

        AmountClassDeleted = 57604,

        /// <summary>
        /// The amount range and currency extend the standard list layout.
        /// </summary>
        AmountClassAmountFrom = 57605,

        AmountClassAmountTo = 57606,

        AmountClassCurrencyId = 57607,

        AmountClassReg = 57608,

        AmountClassReg_id = 57609,

        AmountClassUpdated = 57610,

        AmountClassUpdate_id = 57611,

        AmountClassUpdatedCount = 57612,

        // AmountClassId done

        // AmountClassGL

        /// <summary>
        /// AmountClassGLId starting point.
        /// </summary>
        AmountClassGLId = 57856,

        AmountClassGLAmountclass_id = 57857,

        AmountClassGLGroup_id = 57858,

        AmountClassGLReg = 57859,

        AmountClassGLReg_id = 57860,

        AmountClassGLUpdated = 57861,

        AmountClassGLUpdate_id = 57862,

        AmountClassGLUpdatedCount = 57863,

        // AmountClassGL done

        // AmountClassHL

        /// <summary>
        /// AmountClassHLId starting point.
        /// </summary>
        AmountClassHLId = 58112,

        AmountClassHLAmountclass_id = 58113,

        AmountClassHLHeading_id = 58114,

        AmountClassHLReg = 58115,

        AmountClassHLReg_id = 58116,

        AmountClassHLUpdated = 58117,

        AmountClassHLUpdate_id = 58118,

        AmountClassHLUpdatedCount = 58119,

        // AmountClassHL done

        // UdAppntSmallId

        /// <summary>
        /// UdAppntSmallId.
        /// </summary>
        UdAppntSmallId = 58368,

        /// <summary>
        /// User-defined appointment fields, 58368 = 228 * 256, with the same Long/String/Double
        /// layout.
        /// </summary>
        UdAppntSmallLong01 = 58369,

        UdAppntSmallLong02 = 58370,

        UdAppntSmallLong03 = 58371,

        UdAppntSmallLong04 = 58372,

        UdAppntSmallLong05 = 58373,

        UdAppntSmallLong06 = 58374,

        UdAppntSmallLong07 = 58375,

        UdAppntSmallLong08 = 58376,

        UdAppntSmallLong09 = 58377,

        UdAppntSmallLong10 = 58378,

        UdAppntSmallLong11 = 58379,

        UdAppntSmallLong12 = 58380,

        UdAppntSmallLong13 = 58381,

        UdAppntSmallLong14 = 58382,

        UdAppntSmallLong15 = 58383,

        UdAppntSmallLong16 = 58384,

        UdAppntSmallLong17 = 58385,

        UdAppntSmallLong18 = 58386,

        UdAppntSmallLong19 = 58387,

        UdAppntSmallLong20 = 58388,

        UdAppntSmallLong21 = 58389,

        UdAppntSmallLong22 = 58390,

        UdAppntSmallLong23 = 58391,

        UdAppntSmallLong24 = 58392,

        UdAppntSmallLong25 = 58393,

        UdAppntSmallLong26 = 58394,

        UdAppntSmallLong27 = 58395,

        UdAppntSmallLong28 = 58396,

        UdAppntSmallLong29 = 58397,

        UdAppntSmallLong30 = 58398,

        UdAppntSmallLong31 = 58399,

        UdAppntSmallLong32 = 58400,

        UdAppntSmallLong33 = 58401,

        UdAppntSmallLong34 = 58402,

        UdAppntSmallLong35 = 58403,

        UdAppntSmallLong36 = 58404,

        UdAppntSmallLong37 = 58405,

        UdAppntSmallLong38 = 58406,

        UdAppntSmallLong39 = 58407,

        UdAppntSmallLong40 = 58408,

        UdAppntSmallLong41 = 58409,

        UdAppntSmallLong42 = 58410,

        UdAppntSmallLong43 = 58411,

        UdAppntSmallLong44 = 58412,

        UdAppntSmallLong45 = 58413,

        UdAppntSmallLong46 = 58414,

        UdAppntSmallLong47 = 58415,

        UdAppntSmallLong48 = 58416,

        UdAppntSmallLong49 = 58417,

        UdAppntSmallLong50 = 58418,

        UdAppntSmallLong51 = 58419,

        UdAppntSmallLong52 = 58420,

        UdAppntSmallLong53 = 58421,

        UdAppntSmallLong54 = 58422,

        UdAppntSmallLong55 = 58423,

        UdAppntSmallLong56 = 58424,

        UdAppntSmallLong57 = 58425,

        UdAppntSmallLong58 = 58426,

        UdAppntSmallLong59 = 58427,

        UdAppntSmallLong60 = 58428,

        /// <summary>
        /// String01 = 58368 + 61.
        /// </summary>
        UdAppntSmallString01 = 58429,

        UdAppntSmallString02 = 58430,

        UdAppntSmallString03 = 58431,

        UdAppntSmallString04 = 58432,

        UdAppntSmallString05 = 58433,

        UdAppntSmallString06 = 58434,

        UdAppntSmallString07 = 58435,

        UdAppntSmallString08 = 58436,

        UdAppntSmallString09 = 58437,

        UdAppntSmallString10 = 58438,

        UdAppntSmallString11 = 58439,

        UdAppntSmallString12 = 58440,

        UdAppntSmallString13 = 58441,

        UdAppntSmallString14 = 58442,

        UdAppntSmallString15 = 58443,

        UdAppntSmallString16 = 58444,

        UdAppntSmallString17 = 58445,

        UdAppntSmallString18 = 58446,

        UdAppntSmallString19 = 58447,

        UdAppntSmallString20 = 58448,

        UdAppntSmallString21 = 58449,

        UdAppntSmallString22 = 58450,

        UdAppntSmallString23 = 58451,

        UdAppntSmallString24 = 58452,

        UdAppntSmallString25 = 58453,

        UdAppntSmallString26 = 58454,

        UdAppntSmallString27 = 58455,

        UdAppntSmallString28 = 58456,

        UdAppntSmallString29 = 58457,

        UdAppntSmallString30 = 58458,

        UdAppntSmallString31 = 58459,

        UdAppntSmallString32 = 58460,

        UdAppntSmallString33 = 58461,

        UdAppntSmallString34 = 58462,

        UdAppntSmallString35 = 58463,

        UdAppntSmallString36 = 58464,

        UdAppntSmallString37 = 58465,

        UdAppntSmallString38 = 58466,

        UdAppntSmallString39 = 58467,

        UdAppntSmallString40 = 58468,

        /// <summary>
        /// Double01 = 58368 + 101.
        /// </summary>
        UdAppntSmallDouble01 = 58469,

        UdAppntSmallDouble02 = 58470,

        UdAppntSmallDouble03 = 58471,

        UdAppntSmallDouble04 = 58472,

        UdAppntSmallDouble05 = 58473,

        UdAppntSmallDouble06 = 58474,

        UdAppntSmallDouble07 = 58475,

        UdAppntSmallDouble08 = 58476,

        UdAppntSmallDouble09 = 58477,

        UdAppntSmallDouble10 = 58478,

        // UdAppntSmallId done

        // UdAppntLargeId

        /// <summary>
        /// UdAppntLargeId.
        /// </summary>
        UdAppntLargeId = 58624,

        /// <summary>
        /// The appointment Large strings start at 41, at 58624 = 229 * 256.
        /// </summary>
        UdAppntLargeString41 = 58625,

        UdAppntLargeString42 = 58626,

        UdAppntLargeString43 = 58627,

        UdAppntLargeString44 = 58628,

        UdAppntLargeString45 = 58629,

        UdAppntLargeString46 = 58630,

        UdAppntLargeString47 = 58631,

        UdAppntLargeString48 = 58632,

        UdAppntLargeString49 = 58633,

        // UdAppntLargeId done

        // UdDocSmallId

        /// <summary>
        /// UdDocSmallId.
        /// </summary>
        UdDocSmallId = 58880,

        /// <summary>
        /// User-defined document fields, 58880 = 230 * 256, with the same layout.
        /// </summary>
        UdDocSmallLong01 = 58881,

        UdDocSmallLong02 = 58882,

        UdDocSmallLong03 = 58883,

        UdDocSmallLong04 = 58884,

        UdDocSmallLong05 = 58885,

        UdDocSmallLong06 = 58886,

        UdDocSmallLong07 = 58887,

        UdDocSmallLong08 = 58888,

        UdDocSmallLong09 = 58889,

        UdDocSmallLong10 = 58890,

        UdDocSmallLong11 = 58891,

        UdDocSmallLong12 = 58892,

        UdDocSmallLong13 = 58893,

        UdDocSmallLong14 = 58894,

        UdDocSmallLong15 = 58895,

        UdDocSmallLong16 = 58896,

        UdDocSmallLong17 = 58897,

        UdDocSmallLong18 = 58898,

        UdDocSmallLong19 = 58899,

        UdDocSmallLong20 = 58900,

        UdDocSmallLong21 = 58901,

        UdDocSmallLong22 = 58902,

        UdDocSmallLong23 = 58903,

        UdDocSmallLong24 = 58904,

        UdDocSmallLong25 = 58905,

        UdDocSmallLong26 = 58906,

        UdDocSmallLong27 = 58907,

        UdDocSmallLong28 = 58908,

        UdDocSmallLong29 = 58909,

        UdDocSmallLong30 = 58910,

        UdDocSmallLong31 = 58911,

        UdDocSmallLong32 = 58912,

        UdDocSmallLong33 = 58913,

        UdDocSmallLong34 = 58914,

        UdDocSmallLong35 = 58915,

        UdDocSmallLong36 = 58916,

        UdDocSmallLong37 = 58917,

        UdDocSmallLong38 = 58918,

        UdDocSmallLong39 = 58919,

        UdDocSmallLong40 = 58920,

        UdDocSmallLong41 = 58921,

        UdDocSmallLong42 = 58922,

        UdDocSmallLong43 = 58923,

        UdDocSmallLong44 = 58924,

        UdDocSmallLong45 = 58925,

        UdDocSmallLong46 = 58926,

        UdDocSmallLong47 = 58927,

        UdDocSmallLong48 = 58928,

        UdDocSmallLong49 = 58929,

        UdDocSmallLong50 = 58930,

        UdDocSmallLong51 = 58931,

        UdDocSmallLong52 = 58932,

        UdDocSmallLong53 = 58933,

        UdDocSmallLong54 = 58934,

        UdDocSmallLong55 = 58935,

        UdDocSmallLong56 = 58936,

        UdDocSmallLong57 = 58937,

        UdDocSmallLong58 = 58938,

        UdDocSmallLong59 = 58939,

        UdDocSmallLong60 = 58940,

        /// <summary>
        /// String01 = 58880 + 61.
        /// </summary>
        UdDocSmallString01 = 58941,

        UdDocSmallString02 = 58942,

        UdDocSmallString03 = 58943,

        UdDocSmallString04 = 58944,

        UdDocSmallString05 = 58945,

        UdDocSmallString06 = 58946,

        UdDocSmallString07 = 58947,

        UdDocSmallString08 = 58948,

        UdDocSmallString09 = 58949,

        UdDocSmallString10 = 58950,

        UdDocSmallString11 = 58951,

        UdDocSmallString12 = 58952,

        UdDocSmallString13 = 58953,

        UdDocSmallString14 = 58954,

        UdDocSmallString15 = 58955,

        UdDocSmallString16 = 58956,

        UdDocSmallString17 = 58957,

        UdDocSmallString18 = 58958,

        UdDocSmallString19 = 58959,

        UdDocSmallString20 = 58960,

        UdDocSmallString21 = 58961,

        UdDocSmallString22 = 58962,

        UdDocSmallString23 = 58963,

        UdDocSmallString24 = 58964,

        UdDocSmallString25 = 58965,

        UdDocSmallString26 = 58966,

        UdDocSmallString27 = 58967,

        UdDocSmallString28 = 58968,

        UdDocSmallString29 = 58969,

        UdDocSmallString30 = 58970,

        UdDocSmallString31 = 58971,

        UdDocSmallString32 = 58972,

        UdDocSmallString33 = 58973,

        UdDocSmallString34 = 58974,

        UdDocSmallString35 = 58975,

        UdDocSmallString36 = 58976,

        UdDocSmallString37 = 58977,

        UdDocSmallString38 = 58978,

        UdDocSmallString39 = 58979,

        UdDocSmallString40 = 58980,

        /// <summary>
        /// Double01 = 58880 + 101.
        /// </summary>
        UdDocSmallDouble01 = 58981,

        UdDocSmallDouble02 = 58982,

        UdDocSmallDouble03 = 58983,

        UdDocSmallDouble04 = 58984,

        UdDocSmallDouble05 = 58985,

        UdDocSmallDouble06 = 58986,

        UdDocSmallDouble07 = 58987,

        UdDocSmallDouble08 = 58988,

        UdDocSmallDouble09 = 58989,

        UdDocSmallDouble10 = 58990,

        // UdDocSmallId done

        // UdDocLargeId

        /// <summary>
        /// UdDocLargeId.
        /// </summary>
        UdDocLargeId = 59136,

        /// <summary>
        /// The document Large strings start at 41, at 59136 = 231 * 256.
        /// </summary>
        UdDocLargeString41 = 59137,

        UdDocLargeString42 = 59138,

        UdDocLargeString43 = 59139,

        UdDocLargeString44 = 59140,

        UdDocLargeString45 = 59141,

        UdDocLargeString46 = 59142,

        UdDocLargeString47 = 59143,

        UdDocLargeString48 = 59144,

        UdDocLargeString49 = 59145,

        // UdDocLargeId done

        // AudienceVisibilityId

        /// <summary>
        /// AudienceVisibilityId starting point.
        /// </summary>
        AudienceVisibilityId = 59392,

        /// <summary>
        /// Audience visibility block: 59392 = 232 * 256.
        /// </summary>
        AudienceVisibilitySourceTable = 59393,

        AudienceVisibilitySourceRecord = 59394,

        AudienceVisibilityControllingTable = 59395,

        AudienceVisibilityControllingRecord = 59396,

        AudienceVisibilityConstraintEnabled = 59397,

        AudienceVisibilityComment = 59398,

        AudienceVisibilityExtraInfo = 59399,

        AudienceVisibilityReg = 59400,

        AudienceVisibilityReg_id = 59401,

        AudienceVisibilityUpdated = 59402,

        AudienceVisibilityUpdate_id = 59403,

        AudienceVisibilityUpdatedCount = 59404,

        // AudienceVisibilityId done

        // ExternalEventId

        /// <summary>
        /// ExternalEventId starting point.
        /// </summary>
        ExternalEventId = 59648,

        /// <summary>
        /// External event block: 59648 = 233 * 256. The sign-on and sign-off columns appear as two
        /// parallel runs of six.
        /// </summary>
        ExternalEventEventEnabled = 59649,

        ExternalEventEventDate = 59650,

        ExternalEventParentTable = 59651,

        ExternalEventParentRecord = 59652,

        ExternalEventSignOn = 59653,

        ExternalEventSignOnTaskEnable = 59654,

        ExternalEventSignOnTaskId = 59655,

        ExternalEventSignOnAssocId = 59656,

        ExternalEventSignOnTextId = 59657,

        ExternalEventSignOnConfTextId = 59658,

        ExternalEventSignOnTriggersAssign = 59659,

        ExternalEventSignOff = 59660,

        ExternalEventSignOffTaskEnable = 59661,

        ExternalEventSignOffTaskId = 59662,

        ExternalEventSignOffAssocId = 59663,

        ExternalEventSignOffTextId = 59664,

        ExternalEventSignOffConfTextId = 59665,

        ExternalEventSignOffTriggersAssign = 59666,

        ExternalEventReg = 59667,

        ExternalEventReg_id = 59668,

        ExternalEventUpdated = 59669,

        ExternalEventUpdate_id = 59670,

        ExternalEventUpdatedCount = 59671,

        // ExternalEventId done

        // AudienceLayoutId

        /// <summary>
        /// AudienceLayoutId starting point.
        /// </summary>
        AudienceLayoutId = 59904,

        /// <summary>
        /// Audience layout block: 59904 = 234 * 256.
        /// </summary>
        AudienceLayoutInstanceName = 59905,

        AudienceLayoutInstanceLayout = 59906,

        AudienceLayoutReg = 59907,

        AudienceLayoutReg_id = 59908,

        AudienceLayoutUpdated = 59909,

        AudienceLayoutUpdate_id = 59910,

        AudienceLayoutUpdatedCount = 59911,

        // AudienceLayoutId done

        // AudienceLayoutLinkId

        AudienceLayoutLinkId = 60160,

        /// <summary>
        /// Audience layout link block: 60160 = 235 * 256.
        /// </summary>
        AudienceLayoutLinkAudienceLayoutId = 60161,

        AudienceLayoutLinkTargetTable = 60162,

        AudienceLayoutLinkTargetRecord = 60163,

        AudienceLayoutLinkComment = 60164,

        AudienceLayoutLinkReg = 60165,

        AudienceLayoutLinkReg_id = 60166,

        AudienceLayoutLinkUpdated = 60167,

        AudienceLayoutLinkUpdate_id = 60168,

        AudienceLayoutLinkUpdatedCount = 60169,

        // AudienceLayoutLinkId done

        // AudienceConfigId

        AudienceConfigId = 60416,

        /// <summary>
        /// Audience config block: 60416 = 236 * 256.
        /// </summary>
        AudienceConfigAudienceLayoutId = 60417,

        AudienceConfigConfigName = 60418,

        AudienceConfigConfigValue = 60419,

        AudienceConfigSeqno = 60420,

        AudienceConfigReg = 60421,

        AudienceConfigReg_id = 60422,

        AudienceConfigUpdated = 60423,

        AudienceConfigUpdate_id = 60424,

        AudienceConfigUpdatedCount = 60425,

        // AudienceConfigId done

        // ModuleLicenceId

        /// <summary>
        /// ModuleLicenceId starting point.
        /// </summary>
        ModuleLicenceId = 60672,

        /// <summary>
        /// Module licence block: 60672 = 237 * 256.
        /// </summary>
        ModuleLicenceModuleName = 60673,

        ModuleLicenceOwnerName = 60674,

        ModuleLicenceModuleDescription = 60675,

        ModuleLicenceOwnerDescription = 60676,

        ModuleLicenceTooltip = 60677,

        ModuleLicenceLicenceType = 60678,

        ModuleLicenceLicenceNumber = 60679,

        ModuleLicenceExpiration = 60680,

        ModuleLicenceAllowedAssocsMask = 60681,

        ModuleLicenceExtraFlags = 60682,

        ModuleLicenceEncryptedCheck = 60683,

        ModuleLicenceReg = 60684,

        ModuleLicenceReg_id = 60685,

        ModuleLicenceUpdated = 60686,

        ModuleLicenceUpdate_id = 60687,

        ModuleLicenceUpdatedCount = 60688,

        // ModuleLicenceId done

        // LicenceAssocLinkId

        /// <summary>
        /// LicenceAssocLinkId starting point.
        /// </summary>
        LicenceAssocLinkId = 60928,

        /// <summary>
        /// Licence associate link block: 60928 = 238 * 256.
        /// </summary>
        LicenceAssocLinkModuleLicenceId = 60929,

        LicenceAssocLinkAssocId = 60930,

        LicenceAssocLinkValidFrom = 60931,

        LicenceAssocLinkValidTo = 60932,

        LicenceAssocLinkLicenceNumber = 60933,

        LicenceAssocLinkComment = 60934,

        LicenceAssocLinkEncryptedCheck = 60935,

        LicenceAssocLinkReg = 60936,

        LicenceAssocLinkReg_id = 60937,

        LicenceAssocLinkUpdated = 60938,

        LicenceAssocLinkUpdate_id = 60939,

        LicenceAssocLinkUpdatedCount = 60940,

        // LicenceAssocLinkId done

        // LicenceSatlLinkId

        /// <summary>
        /// LicenceSatlLinkId starting point.
        /// </summary>
        LicenceSatlLinkId = 61184,

        /// <summary>
        /// Licence satellite link block: 61184 = 239 * 256.
        /// </summary>
        LicenceSatlLinkModuleLicenceId = 61185,

        LicenceSatlLinkSatelliteId = 61186,

        LicenceSatlLinkValidFrom = 61187,

        LicenceSatlLinkValidTo = 61188,

        LicenceSatlLinkLicenceNumber = 61189,

        LicenceSatlLinkComment = 61190,

        LicenceSatlLinkEncryptedCheck = 61191,

        LicenceSatlLinkReg = 61192,

        LicenceSatlLinkReg_id = 61193,

        LicenceSatlLinkUpdated = 61194,

        LicenceSatlLinkUpdate_id = 61195,

        LicenceSatlLinkUpdatedCount = 61196,

        // LicenceSatlLinkId done

        // ProductVersionId

        /// <summary>
        /// ProductVersionId starting point.
        /// </summary>
        ProductVersionId = 61440,

        /// <summary>
        /// Product version block: 61440 = 240 * 256. This is the last table block before
        /// FieldId_MAX.
        /// </summary>
        ProductVersionOwnerName = 61441,

        ProductVersionCodeName = 61442,

        ProductVersionVersion = 61443,

        ProductVersionComment = 61444,

        ProductVersionReg = 61445,

        ProductVersionReg_id = 61446,

        ProductVersionUpdated = 61447,

        ProductVersionUpdate_id = 61448,

        /// <summary>
        /// FieldId_MAX = 61696 = 241 * 256 is the next free block start. A new table placed here
        /// must take this value and move FieldId_MAX up by 256.
        /// </summary>
        ProductVersionUpdatedCount = 61449,

        // ProductVersionId done

        // [NEXT] FieldId_MAX

        /// <summary>
        /// Desperation fail-safe 
        /// </summary>
        FieldId_MAX = 61696,
    }
}
