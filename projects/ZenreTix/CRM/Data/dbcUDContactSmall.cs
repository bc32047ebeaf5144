namespace ZenreTix.CRM.Data
{
    using System.Diagnostics.CodeAnalysis;
    /// <summary>
    /// Definition class for UDContactSmall
    /// </summary>
    public static partial class DBC
    {
        /// <summary>
        /// Contains field names for the UDContactSmall table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class UDContactSmallFields
        {
            /// <summary>
            /// Primary Key (identity), udcontactSmall_id
            /// </summary>
            public const string UdcontactSmallId = "udcontactSmall_id";
            /// <summary>
            /// Field Name constant, long01
            /// </summary>
            public const string Long01 = "long01";
            /// <summary>
            /// Field Name constant, long02
            /// </summary>
            public const string Long02 = "long02";
            /// <summary>
            /// Field Name constant, long03
            /// </summary>
            public const string Long03 = "long03";
            /// <summary>
            /// Field Name constant, long04
            /// </summary>
            public const string Long04 = "long04";
            /// <summary>
            /// Field Name constant, long05
            /// </summary>
            public const string Long05 = "long05";
            /// <summary>
            /// Field Name constant, long06
            /// </summary>
            public const string Long06 = "long06";
            /// <summary>
            /// Field Name constant, long07
            /// </summary>
            public const string Long07 = "long07";
            /// <summary>
            /// Field Name constant, long08
            /// </summary>
            public const string Long08 = "long08";
            /// <summary>
            /// Field Name constant, long09
            /// </summary>
            public const string Long09 = "long09";
            /// <summary>
            /// Field Name constant, long10
            /// </summary>
            public const string Long10 = "long10";
            /// <summary>
            /// Field Name constant, long11
            /// </summary>
            public const string Long11 = "long11";
            /// <summary>
            /// Field Name constant, long12
            /// </summary>
            public const string Long12 = "long12";
            /// <summary>
            /// Field Name constant, long13
            /// </summary>
            public const string Long13 = "long13";
            /// <summary>
            /// Field Name constant, long14
            /// </summary>
            public const string Long14 = "long14";
            /// <summary>
            /// Field Name constant, long15
            /// </summary>
            public const string Long15 = "long15";
            /// <summary>
            /// Field Name constant, long16
            /// </summary>
            public const string Long16 = "long16";
            /// <summary>
            /// Field Name constant, long17
            /// </summary>
            public const string Long17 = "long17";
            /// <summary>
            /// Field Name constant, long18
            /// </summary>
            public const string Long18 = "long18";
            /// <summary>
            /// Field Name constant, long19
            /// </summary>
            public const string Long19 = "long19";
            /// <summary>
            /// Field Name constant, long20
            /// </summary>
            public const string Long20 = "long20";
            /// <summary>
            /// Field Name constant, long21
            /// </summary>
            public const string Long21 = "long21";
            /// <summary>
            /// Field Name constant, long22
            /// </summary>
            public const string Long22 = "long22";
            /// <summary>
            /// Field Name constant, long23
            /// </summary>
            public const string Long23 = "long23";
            /// <summary>
            /// Field Name constant, long24
            /// </summary>
            public const string Long24 = "long24";
            /// <summary>
            /// Field Name constant, long25
            /// </summary>
            public const string Long25 = "long25";
            /// <summary>
            /// Field Name constant, long26
            /// </summary>
            public const string Long26 = "long26";
            /// <summary>
            /// Field Name constant, long27
            /// </summary>
            public const string Long27 = "long27";
            /// <summary>
            /// Field Name constant, long28
            /// </summary>
            public const string Long28 = "long28";
            /// <summary>
            /// Field Name constant, long29
            /// </summary>
            public const string Long29 = "long29";
            /// <summary>
            /// Field Name constant, long30
            /// </summary>
            public const string Long30 = "long30";
            /// <summary>
            /// Field Name constant, long31
            /// </summary>
            public const string Long31 = "long31";
            /// <summary>
            /// Field Name constant, long32
            /// </summary>
            public const string Long32 = "long32";
            /// <summary>
            /// Field Name constant, long33
            /// </summary>
            public const string Long33 = "long33";
            /// <summary>
            /// Field Name constant, long34
            /// </summary>
            public const string Long34 = "long34";
            /// <summary>
            /// Field Name constant, long35
            /// </summary>
            public const string Long35 = "long35";
            /// <summary>
            /// Field Name constant, long36
            /// </summary>
            public const string Long36 = "long36";
            /// <summary>
            /// Field Name constant, long37
            /// </summary>
            public const string Long37 = "long37";
            /// <summary>
            /// Field Name constant, long38
            /// </summary>
            public const string Long38 = "long38";
            /// <summary>
            /// Field Name constant, long39
            /// </summary>
            public const string Long39 = "long39";
            /// <summary>
            /// Field Name constant, long40
            /// </summary>
            public const string Long40 = "long40";
            /// <summary>
            /// Field Name constant, long41
            /// </summary>
            public const string Long41 = "long41";
            /// <summary>
            /// Field Name constant, long42
            /// </summary>
            public const string Long42 = "long42";
            /// <summary>
            /// Field Name constant, long43
            /// </summary>
            public const string Long43 = "long43";
            /// <summary>
            /// Field Name constant, long44
            /// </summary>
            public const string Long44 = "long44";
            /// <summary>
            /// Field Name constant, long45
            /// </summary>
            public const string Long45 = "long45";
            /// <summary>
            /// Field Name constant, long46
            /// </summary>
            public const string Long46 = "long46";
            /// <summary>
            /// Field Name constant, long47
            /// </summary>
            public const string Long47 = "long47";
            /// <summary>
            /// Field Name constant, long48
            /// </summary>
            public const string Long48 = "long48";
            /// <summary>
            /// Field Name constant, long49
            /// </summary>
            public const string Long49 = "long49";
            /// <summary>
            /// Field Name constant, long50
            /// </summary>
            public const string Long50 = "long50";
            /// <summary>
            /// Field Name constant, long51
            /// </summary>
            public const string Long51 = "long51";
            /// <summary>
            /// Field Name constant, long52
            /// </summary>
            public const string Long52 = "long52";
            /// <summary>
            /// Field Name constant, long53
            /// </summary>
            public const string Long53 = "long53";
            /// <summary>
            /// Field Name constant, long54
            /// </summary>
            public const string Long54 = "long54";
            /// <summary>
            /// Field Name constant, long55
            /// </summary>
            public const string Long55 = "long55";
            /// <summary>
            /// Field Name constant, long56
            /// </summary>
            public const string Long56 = "long56";
            /// <summary>
            /// Field Name constant, long57
            /// </summary>
            public const string Long57 = "long57";
            /// <summary>
            /// Field Name constant, long58
            /// </summary>
            public const string Long58 = "long58";
            /// <summary>
            /// Field Name constant, long59
            /// </summary>
            public const string Long59 = "long59";
            /// <summary>
            /// Field Name constant, long60
            /// </summary>
            public const string Long60 = "long60";
            /// <summary>
            /// Field Name constant, string01
            /// </summary>
            public const string String01 = "string01";
            /// <summary>
            /// Field Name constant, string02
            /// </summary>
            public const string String02 = "string02";
            /// <summary>
            /// Field Name constant, string03
            /// </summary>
            public const string String03 = "string03";
            /// <summary>
            /// Field Name constant, string04
            /// </summary>
            public const string String04 = "string04";
            /// <summary>
            /// Field Name constant, string05
            /// </summary>
            public const string String05 = "string05";
            /// <summary>
            /// Field Name constant, string06
            /// </summary>
            public const string String06 = "string06";
            /// <summary>
            /// Field Name constant, string07
            /// </summary>
            public const string String07 = "string07";
            /// <summary>
            /// Field Name constant, string08
            /// </summary>
            public const string String08 = "string08";
            /// <summary>
            /// Field Name constant, string09
            /// </summary>
            public const string String09 = "string09";
            /// <summary>
            /// Field Name constant, string10
            /// </summary>
            public const string String10 = "string10";
            /// <summary>
            /// Field Name constant, string11
            /// </summary>
            public const string String11 = "string11";
            /// <summary>
            /// Field Name constant, string12
            /// </summary>
            public const string String12 = "string12";
            /// <summary>
            /// Field Name constant, string13
            /// </summary>
            public const string String13 = "string13";
            /// <summary>
            /// Field Name constant, string14
            /// </summary>
            public const string String14 = "string14";
            /// <summary>
            /// Field Name constant, string15
            /// </summary>
            public const string String15 = "string15";
            /// <summary>
            /// Field Name constant, string16
            /// </summary>
            public const string String16 = "string16";
            /// <summary>
            /// Field Name constant, string17
            /// </summary>
            public const string String17 = "string17";
            /// <summary>
            /// Field Name constant, string18
            /// </summary>
            public const string String18 = "string18";
            /// <summary>
            /// Field Name constant, string19
            /// </summary>
            public const string String19 = "string19";
            /// <summary>
            /// Field Name constant, string20
            /// </summary>
            public const string String20 = "string20";
            /// <summary>
            /// Field Name constant, string21
            /// </summary>
            public const string String21 = "string21";
            /// <summary>
            /// Field Name constant, string22
            /// </summary>
            public const string String22 = "string22";
            /// <summary>
            /// Field Name constant, string23
            /// </summary>
            public const string String23 = "string23";
            /// <summary>
            /// Field Name constant, string24
            /// </summary>
            public const string String24 = "string24";
            /// <summary>
            /// Field Name constant, string25
            /// </summary>
            public const string String25 = "string25";
            /// <summary>
            /// Field Name constant, string26
            /// </summary>
            public const string String26 = "string26";
            /// <summary>
            /// Field Name constant, string27
            /// </summary>
            public const string String27 = "string27";
            /// <summary>
            /// Field Name constant, string28
            /// </summary>
            public const string String28 = "string28";
            /// <summary>
            /// Field Name constant, string29
            /// </summary>
            public const string String29 = "string29";
            /// <summary>
            /// Field Name constant, string30
            /// </summary>
            public const string String30 = "string30";
            /// <summary>
            /// Field Name constant, string31
            /// </summary>
            public const string String31 = "string31";
            /// <summary>
            /// Field Name constant, string32
            /// </summary>
            public const string String32 = "string32";
            /// <summary>
            /// Field Name constant, string33
            /// </summary>
            public const string String33 = "string33";
            /// <summary>
            /// Field Name constant, string34
            /// </summary>
            public const string String34 = "string34";
            /// <summary>
            /// Field Name constant, string35
            /// </summary>
            public const string String35 = "string35";
            /// <summary>
            /// Field Name constant, string36
            /// </summary>
            public const string String36 = "string36";
            /// <summary>
            /// Field Name constant, string37
            /// </summary>
            public const string String37 = "string37";
            /// <summary>
            /// Field Name constant, string38
            /// </summary>
            public const string String38 = "string38";
            /// <summary>
            /// Field Name constant, string39
            /// </summary>
            public const string String39 = "string39";
            /// <summary>
            /// Field Name constant, string40
            /// </summary>
            public const string String40 = "string40";
            /// <summary>
            /// Field Name constant, double01
            /// </summary>
            public const string Double01 = "double01";
            /// <summary>
            /// Field Name constant, double02
            /// </summary>
            public const string Double02 = "double02";
            /// <summary>
            /// Field Name constant, double03
            /// </summary>
            public const string Double03 = "double03";
            /// <summary>
            /// Field Name constant, double04
            /// </summary>
            public const string Double04 = "double04";
            /// <summary>
            /// Field Name constant, double05
            /// </summary>
            public const string Double05 = "double05";
            /// <summary>
            /// Field Name constant, double06
            /// </summary>
            public const string Double06 = "double06";
            /// <summary>
            /// Field Name constant, double07
            /// </summary>
            public const string Double07 = "double07";
            /// <summary>
            /// Field Name constant, double08
            /// </summary>
            public const string Double08 = "double08";
            /// <summary>
            /// Field Name constant, double09
            /// </summary>
            public const string Double09 = "double09";
            /// <summary>
            /// Field Name constant, double10
            /// </summary>
            public const string Double10 = "double10";
        }
    }
}
