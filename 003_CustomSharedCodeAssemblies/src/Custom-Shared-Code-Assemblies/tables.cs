/*
 * Declares flat data records as nested structs, each named after the FILE note above it and made
 * only of public fields, with no methods, properties or validation. Data enters and leaves a
 * record only by assigning and reading fields, so the code that fills a record controls what it
 * holds; nothing here converts, trims, rounds or checks a value. Every struct follows the same
 * order: the columns flagged Yes in the trailing notes, the other columns, DEX_ROW_ID, then
 * _RE/_RS pairs for some columns, and finally BS, RowsAffected, RID and TN. Because these are
 * value types, each assignment or by-value argument copies the whole record.
 */
using System;

namespace quateZa
{
    /// <summary>
    /// Holds no fields of its own and only contains the nested structs, so an instance carries no
    /// state. Callers reach a record type by its qualified name, for example tables.GFCOMMON, and
    /// do not need a tables object to declare or fill one.
    /// </summary>
    public class tables
    {
        /// <summary>
        /// Public parameterless constructor with an empty body. Creating a tables object has no
        /// effect on any nested record, and no record depends on one existing.
        /// </summary>
        public tables() { }

        /* FILE      GFBMSCH1.GF_Bill_MSchedule_1_Tmp */
        public struct GFBMSCH1
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string USERID; //                             Char   41    0    39   Yes                        */
                /// <summary>
                /// GFBMSCH1 holds 74 decimals: two totals, four thirteen-slot series, five stock
                /// figures, GF_QOHCtl, GF_AMTToExpl and the thirteen GF_ExplArray slots. At 16
                /// bytes per decimal that is 1,184 bytes before the strings, ints and fourteen
                /// DateTimes, and all of it is copied on every assignment or by-value call. Passing
                /// the record by ref avoids the copy and lets the callee's writes reach the caller.
                /// </summary>
                public string CMPTITNM; //                            Char   71    0    40   Yes                        */
                /// <summary>
                /// A string that defaults to null like every string field here, so calling a method
                /// such as Trim on an unset record throws a NullReferenceException. The noted width
                /// of 28 is not enforced: assigning a 40-character value stores all 40 characters.
                /// </summary>
                public string GF_Sort_By; //                          Char   28    0    13   Yes                        */
                /// <summary>
                /// Item key as a string; the noted Char 71 is only a note. A longer value is kept
                /// whole, so any limit must be applied by the code that writes it out.
                /// </summary>
                public string ITEMNMBR; //                            Char   71    0    40   Yes                        */
            /// <summary>
            /// Not flagged as a key in its trailing note, so it is plain descriptive data. It stays
            /// null until assigned.
            /// </summary>
            public string ITEMDESC; /* Char   101   0    0                           */
            /// <summary>
            /// The decimal type keeps every digit it is given. "Dec 15 2" does not round, so
            /// assigning 12.345m leaves 12.345 and not 12.35. Any rounding to two places has to
            /// happen before the assignment.
            /// </summary>
            public decimal GF_TotalReqs; /* Dec    15    2    0                           */
            /// <summary>
            /// Stored separately from GF_TotalReqs and never derived from it. If GF_TotalReqs is
            /// set to 100 and nothing writes GF_NetReqs, GF_NetReqs stays at its default of 0.
            /// </summary>
            public decimal GF_NetReqs; /* Dec    15    2    0                           */
            /// <summary>
            /// First of thirteen numbered PO slots, GF_POArray_1 to GF_POArray_13. C# cannot index
            /// fields by number, so code that walks the slots must name each one or use reflection.
            /// A fourteenth slot would need a new field here and a change in every place that lists
            /// the slots.
            /// </summary>
            public decimal GF_POArray_1; /* Dec    15    2    0                           */
            public decimal GF_POArray_2; /* Dec    15    2    0                           */
            public decimal GF_POArray_3; /* Dec    15    2    0                           */
            public decimal GF_POArray_4; /* Dec    15    2    0                           */
            public decimal GF_POArray_5; /* Dec    15    2    0                           */
            public decimal GF_POArray_6; /* Dec    15    2    0                           */
            public decimal GF_POArray_7; /* Dec    15    2    0                           */
            public decimal GF_POArray_8; /* Dec    15    2    0                           */
            public decimal GF_POArray_9; /* Dec    15    2    0                           */
            public decimal GF_POArray_10; /* Dec    15    2    0                           */
            public decimal GF_POArray_11; /* Dec    15    2    0                           */
            public decimal GF_POArray_12; /* Dec    15    2    0                           */
            public decimal GF_POArray_13; /* Dec    15    2    0                           */
            /// <summary>
            /// Second thirteen-slot series, with the same suffixes 1 to 13 as the PO slots above.
            /// The struct does not tie GF_ReqsArray_5 to GF_POArray_5; callers that treat them as
            /// parallel have to match the suffixes themselves.
            /// </summary>
            public decimal GF_ReqsArray_1; /* Dec    15    2    0                           */
            public decimal GF_ReqsArray_2; /* Dec    15    2    0                           */
            public decimal GF_ReqsArray_3; /* Dec    15    2    0                           */
            public decimal GF_ReqsArray_4; /* Dec    15    2    0                           */
            public decimal GF_ReqsArray_5; /* Dec    15    2    0                           */
            public decimal GF_ReqsArray_6; /* Dec    15    2    0                           */
            public decimal GF_ReqsArray_7; /* Dec    15    2    0                           */
            public decimal GF_ReqsArray_8; /* Dec    15    2    0                           */
            public decimal GF_ReqsArray_9; /* Dec    15    2    0                           */
            public decimal GF_ReqsArray_10; /* Dec    15    2    0                           */
            public decimal GF_ReqsArray_11; /* Dec    15    2    0                           */
            public decimal GF_ReqsArray_12; /* Dec    15    2    0                           */
            public decimal GF_ReqsArray_13; /* Dec    15    2    0                           */
            /// <summary>
            /// Third thirteen-slot series. Each slot defaults to 0m, so a record built with
            /// default(GFBMSCH1) or new GFBMSCH1() starts with every slot at zero rather than
            /// unset.
            /// </summary>
            public decimal GF_AQOH_Array_1; /* Dec    15    2    0                           */
            public decimal GF_AQOH_Array_2; /* Dec    15    2    0                           */
            public decimal GF_AQOH_Array_3; /* Dec    15    2    0                           */
            public decimal GF_AQOH_Array_4; /* Dec    15    2    0                           */
            public decimal GF_AQOH_Array_5; /* Dec    15    2    0                           */
            public decimal GF_AQOH_Array_6; /* Dec    15    2    0                           */
            public decimal GF_AQOH_Array_7; /* Dec    15    2    0                           */
            public decimal GF_AQOH_Array_8; /* Dec    15    2    0                           */
            public decimal GF_AQOH_Array_9; /* Dec    15    2    0                           */
            public decimal GF_AQOH_Array_10; /* Dec    15    2    0                           */
            public decimal GF_AQOH_Array_11; /* Dec    15    2    0                           */
            public decimal GF_AQOH_Array_12; /* Dec    15    2    0                           */
            public decimal GF_AQOH_Array_13; /* Dec    15    2    0                           */
            /// <summary>
            /// Fourth thirteen-slot series. Like the others, it is independent storage: nothing
            /// here adds the requirement slots together into these totals or into GF_TotalReqs.
            /// </summary>
            public decimal GF_TReqs_Array_1; /* Dec    15    2    0                           */
            public decimal GF_TReqs_Array_2; /* Dec    15    2    0                           */
            public decimal GF_TReqs_Array_3; /* Dec    15    2    0                           */
            public decimal GF_TReqs_Array_4; /* Dec    15    2    0                           */
            public decimal GF_TReqs_Array_5; /* Dec    15    2    0                           */
            public decimal GF_TReqs_Array_6; /* Dec    15    2    0                           */
            public decimal GF_TReqs_Array_7; /* Dec    15    2    0                           */
            public decimal GF_TReqs_Array_8; /* Dec    15    2    0                           */
            public decimal GF_TReqs_Array_9; /* Dec    15    2    0                           */
            public decimal GF_TReqs_Array_10; /* Dec    15    2    0                           */
            public decimal GF_TReqs_Array_11; /* Dec    15    2    0                           */
            public decimal GF_TReqs_Array_12; /* Dec    15    2    0                           */
            public decimal GF_TReqs_Array_13; /* Dec    15    2    0                           */
            /// <summary>
            /// Start of five single stock figures, each a decimal defaulting to 0m. Nothing relates
            /// them to one another or to the slot series above.
            /// </summary>
            public decimal QTYONHND; /* Dec    15    2    0                           */
            /// <summary>
            /// Held as-is; nothing compares it with QTYONHND.
            /// </summary>
            public decimal REORDLVL; /* Dec    15    2    0                           */
            public decimal ECORDQTY; /* Dec    15    2    0                           */
            public decimal MINORQTY; /* Dec    15    2    0                           */
            /// <summary>
            /// The name matches the gf_minimum_incr field in GFITMIFO exactly, including case. Code
            /// that copies values between the two records by field name will pair them, but C#
            /// names are case-sensitive, so a spelling with different capitals would not match.
            /// </summary>
            public decimal gf_minimum_incr; /* Dec    15    2    0                           */
                /// <summary>
                /// The noted "Long 4" matches the 32-bit C# int, whose range is -2,147,483,648 to
                /// 2,147,483,647. A value outside that range cannot be stored in this field.
                /// </summary>
                public int GF_Production_Lead_Time; //                   Long   4     0    33   Yes                        */
                public int GF_Ship_Lead_Time; //                         Long   4     0    34   Yes                        */
            /// <summary>
            /// A separate decimal from QTYONHND; assigning one leaves the other unchanged.
            /// </summary>
            public decimal GF_QOHCtl; /* Dec    15    2    0                           */
            /// <summary>
            /// Stored independently of the GF_ExplArray slots that follow; nothing here sums the
            /// slots into this field or splits it across them.
            /// </summary>
            public decimal GF_AMTToExpl; //                        Dec    15    2    0                           */
                /// <summary>
                /// Fifth thirteen-slot series. Unlike the PO, Reqs, AQOH and TReqs slots, each of
                /// these carries a Yes flag in its trailing note. The struct treats them exactly
                /// like any other field.
                /// </summary>
                public decimal GF_ExplArray_1; //                      Dec    15    2    0    23   Yes                        */
                public decimal GF_ExplArray_2; //                      Dec    15    2    0    24   Yes                        */
                public decimal GF_ExplArray_3; //                      Dec    15    2    0    25   Yes                        */
                public decimal GF_ExplArray_4; //                      Dec    15    2    0    26   Yes                        */
                public decimal GF_ExplArray_5; //                      Dec    15    2    0    27   Yes                        */
                public decimal GF_ExplArray_6; //                      Dec    15    2    0    28   Yes                        */
                public decimal GF_ExplArray_7; //                      Dec    15    2    0    29   Yes                        */
                public decimal GF_ExplArray_8; //                      Dec    15    2    0    30   Yes                        */
                public decimal GF_ExplArray_9; //                      Dec    15    2    0    31   Yes                        */
                public decimal GF_ExplArray_10; //                     Dec    15    2    0    32   Yes                        */
                public decimal GF_ExplArray_11; //                     Dec    15    2    0    33   Yes                        */
                public decimal GF_ExplArray_12; //                     Dec    15    2    0    34   Yes                        */
                public decimal GF_ExplArray_13; //                     Dec    15    2    0    35   Yes                        */
            /// <summary>
            /// The noted "Date 10" describes a date, but DateTime also carries a time of day, and
            /// nothing here strips it. Its default is DateTime.MinValue (zero ticks), not null,
            /// because DateTime is a non-nullable value type.
            /// </summary>
            public DateTime DATE1; /* Date   10    0    0                           */
                /// <summary>
                /// An int rather than a bool, so the field accepts any int and not just 0 or 1. It
                /// has matching FSHGDFLG_RS and FSHGDFLG_RE fields further down.
                /// </summary>
                public int FSHGDFLG; //                               Long   4     0    1    Yes                        */
                /// <summary>
                /// Another int in the same style. It has GF_Unexploded_Itm_RS and _RE counterparts
                /// in the block below.
                /// </summary>
                public int GF_Unexploded_Itm; //                      Long   4     0    18   Yes                        */
                /// <summary>
                /// First of thirteen order-by dates. An unset slot equals default(DateTime), so
                /// code that needs to tell "no date" from a real one must compare against that
                /// value; it cannot test for null.
                /// </summary>
                public DateTime GF_OrderBy_Date_1; //                  Date   10    0    14   Yes                        */
                public DateTime GF_OrderBy_Date_2; //                  Date   10    0    15   Yes                        */
                public DateTime GF_OrderBy_Date_3; //                  Date   10    0    16   Yes                        */
                public DateTime GF_OrderBy_Date_4; //                  Date   10    0    17   Yes                        */
                public DateTime GF_OrderBy_Date_5; //                  Date   10    0    18   Yes                        */
                public DateTime GF_OrderBy_Date_6; //                  Date   10    0    19   Yes                        */
                public DateTime GF_OrderBy_Date_7; //                  Date   10    0    20   Yes                        */
                public DateTime GF_OrderBy_Date_8; //                  Date   10    0    21   Yes                        */
                public DateTime GF_OrderBy_Date_9; //                  Date   10    0    22   Yes                        */
                public DateTime GF_OrderBy_Date_10; //                 Date   10    0    23   Yes                        */
                public DateTime GF_OrderBy_Date_11; //                 Date   10    0    24   Yes                        */
                public DateTime GF_OrderBy_Date_12; //                 Date   10    0    25   Yes                        */
                public DateTime GF_OrderBy_Date_13; //                 Date   10    0    26   Yes                        */
            /// <summary>
            /// Vendor columns sit unkeyed inside this record. Nothing here checks that VENDNAME
            /// belongs to VENDORID; each is assigned on its own.
            /// </summary>
            public string VENDORID; /* Char   17    0    0                           */
            public string VENDNAME; /* Char   31    0    0                           */
                /// <summary>
                /// An int in the same style as FSHGDFLG, with no range check.
                /// </summary>
                public int GF_Got_OrderBy; //                         Long   4     0    16   Yes                        */
                public string GF_Grand_Parent_Number; //              Char   31    0    27   Yes                        */
                /// <summary>
                /// DEX_ROW_ID appears in every struct in this file as the last column before the
                /// extra fields. It defaults to 0 here until a value is assigned.
                /// </summary>
                public int DEX_ROW_ID; //                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string USERID_RE; //                           Char   41    0            */
            /// <summary>
            /// Together with USERID_RE above, this starts the _RE/_RS pairs. They mirror the types
            /// of USERID, CMPTITNM, GF_Sort_By, FSHGDFLG and GF_Unexploded_Itm, but no code here
            /// links a pair to its column or to each other. Each side must be assigned on its own
            /// and defaults to null or 0.
            /// </summary>
            public string USERID_RS; //                           Char   41    0            */
            public string CMPTITNM_RE; //                          Char   71    0            */
            public string CMPTITNM_RS; //                          Char   71    0            */
            public string GF_Sort_By_RE; //                        Char   28    0            */
            public string GF_Sort_By_RS; //                        Char   28    0            */
            /// <summary>
            /// For the int pairs the _RS field is declared before _RE, while the string pairs above
            /// list _RE first. Declaration order does not change how a field is read by name.
            /// </summary>
            public int FSHGDFLG_RS; //                            Long   4     0            */
            public int FSHGDFLG_RE; //                            Long   4     0            */
            public int GF_Unexploded_Itm_RS; //                   Long   4     0            */
            public int GF_Unexploded_Itm_RE; //                   Long   4     0            */
            public int BS;
            /// <summary>
            /// An int that defaults to 0. Nothing in these records assigns it, so its value is
            /// whatever the code that fills or reads the record writes.
            /// </summary>
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFBOMIDX.GF_BOM_Index_Table */
        public struct GFBOMIDX
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string USERID; //                             Char   41    0    22   Yes                        */
                /// <summary>
                /// In GFBOMIDX, every column, FSHGDFLG and DEX_ROW_ID included, has an _RE/_RS
                /// pair. That makes it one of the records where each column has both companions.
                /// </summary>
                public string ITEMNMBR; //                            Char   71    0    23   Yes                        */
                /// <summary>
                /// Three item-number strings sit side by side: ITEMNMBR, the parent and the
                /// grandparent. Nothing here checks that they differ or that a parent value refers
                /// to an existing item.
                /// </summary>
                public string GF_Parent_Item_Number; //               Char   71    0    24   Yes                        */
                /// <summary>
                /// Noted as Char 71, the same width as ITEMNMBR and GF_Parent_Item_Number in this
                /// struct. As with every string here, the width is descriptive only.
                /// </summary>
                public string GF_Grand_Parent_Number; //              Char   71    0    25   Yes                        */
                /// <summary>
                /// A string key paired with the int SOPTYPE below. The record stores both with no
                /// check that they belong together.
                /// </summary>
                public string SOPNUMBE; //                            Char   51    0    26   Yes                        */
                /// <summary>
                /// An int flagged Yes, so in this struct the keyed columns mix four strings with an
                /// int.
                /// </summary>
                public int SOPTYPE; //                                Long   4     0    14   Yes                        */
            /// <summary>
            /// Here FSHGDFLG is not flagged as a key, unlike in GFBMSCH1 and GFCSTROL. The struct
            /// treats it as an ordinary int.
            /// </summary>
            public int FSHGDFLG; /* Long   4     0    0                           */
                /// <summary>
                /// Defaults to 0 and is not computed by the struct.
                /// </summary>
                public int DEX_ROW_ID; //                             Long   4     0    15   Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string USERID_RE; //                           Char   41    0            */
            /// <summary>
            /// The pairs run in the same order as the columns above. Strings default to null and
            /// ints to 0, so a freshly created record has every pair empty.
            /// </summary>
            public string USERID_RS; //                           Char   41    0            */
            public string ITEMNMBR_RE; //                          Char   71    0            */
            public string ITEMNMBR_RS; //                          Char   71    0            */
            public string GF_Parent_Item_Number_RE; //             Char   71    0            */
            public string GF_Parent_Item_Number_RS; //             Char   71    0            */
            public string GF_Grand_Parent_Number_RE; //            Char   71    0            */
            public string GF_Grand_Parent_Number_RS; //            Char   71    0            */
            public string SOPNUMBE_RE; //                          Char   51    0            */
            public string SOPNUMBE_RS; //                          Char   51    0            */
            public int SOPTYPE_RE; //                             Long   4     0            */
            public int SOPTYPE_RS; //                             Long   4     0            */
            public int FSHGDFLG_RE; //                            Long   4     0            */
            public int FSHGDFLG_RS; //                            Long   4     0            */
            public int DEX_ROW_ID_RE; //                          Long   4     0            */
            /// <summary>
            /// The last pair mirrors DEX_ROW_ID, so even the row identifier has both companions
            /// here.
            /// </summary>
            public int DEX_ROW_ID_RS; //                          Long   4     0            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFCOMMON.GF_Common_Table */
        public struct GFCOMMON
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string Type_Code; //                           Char   21    0    62   Yes                        */
                /// <summary>
                /// GFCOMMON keys on two short codes, Type_Code and Value_Code, both noted Char 21.
                /// A given Value_Code can therefore appear once per Type_Code. Nothing in the
                /// struct enforces that, and it is only what the two-column key implies.
                /// </summary>
                public string Value_Code; //                          Char   21    0    63   Yes                        */
            /// <summary>
            /// A description string with no key flag. It has a _RE/_RS pair below all the same, so
            /// every column in GFCOMMON has one.
            /// </summary>
            public string Value_Descr; /* Char   51    0    0                           */
                /// <summary>
                /// An int flagged Yes, which adds a numeric part to the otherwise string-based key.
                /// </summary>
                public int LNITMSEQ; //                               Long   4     0    1    Yes                        */
            /// <summary>
            /// Date column with the same MinValue default and time-of-day behaviour as the other
            /// DateTime fields.
            /// </summary>
            public DateTime DATE1; /* Date   10    0    0                           */
                /// <summary>
                /// Row identifier as in every other struct.
                /// </summary>
                public int DEX_ROW_ID; //                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string Type_Code_RE; //                        Char   21    0            */
            /// <summary>
            /// The pairs follow column order, including DATE1_RE and DATE1_RS as DateTime. An unset
            /// pair of dates therefore compares equal, both at MinValue.
            /// </summary>
            public string Type_Code_RS; //                        Char   21    0            */
            public string Value_Code_RE; //                       Char   21    0            */
            public string Value_Code_RS; //                       Char   21    0            */
            public string Value_Descr_RE; //                      Char   51    0            */
            public string Value_Descr_RS; //                      Char   51    0            */
            public int LNITMSEQ_RE; //                            Long   4     0            */
            public int LNITMSEQ_RS; //                            Long   4     0            */
            public DateTime DATE1_RE; //                          Date   10    0            */
            public DateTime DATE1_RS; //                          Date   10    0            */
            public int DEX_ROW_ID_RE; //                          Long   4     0            */
            /// <summary>
            /// The final pair closes the block; the four shared trailing fields follow.
            /// </summary>
            public int DEX_ROW_ID_RS; //                          Long   4     0            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFCSTIFO.GF_Cust_Info_Table */
        public struct GFCSTIFO
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string CUSTNMBR; //                            Char   17    0    7    Yes                        */
            /// <summary>
            /// GFCSTIFO keys on CUSTNMBR and ADRSCODE. CUSTNAME is plain data with no pair.
            /// </summary>
            public string CUSTNAME; /* Char   31    0    0                           */
                /// <summary>
                /// Noted Char 15. The same ADRSCODE name appears in GFGENPOS and GFMARSPM, so
                /// values can be copied between those records by name.
                /// </summary>
                public string ADRSCODE; //                            Char   15    0    1    Yes                        */
                /// <summary>
                /// Same name and int type as the GF_Ship_Lead_Time fields in GFITMIFO, GFVENIFO,
                /// GFBMSCH1 and GFTEMP03. Here it is flagged as a key column, as it is in GFITMIFO
                /// and GFVENIFO.
                /// </summary>
                public int GF_Ship_Lead_Time; //                      Long   4     0    8    Yes                        */
            /// <summary>
            /// This decimal and gf_total_lead_time_days below are stored as two independent
            /// numbers, each defaulting to 0m. Nothing here combines them. The same two names
            /// appear in GFITMIFO and GFVENIFO.
            /// </summary>
            public decimal gf_total_lead_time_recs; /* Dec    15    2    0                           */
            /// <summary>
            /// Companion to gf_total_lead_time_recs; assigning one leaves the other unchanged.
            /// </summary>
            public decimal gf_total_lead_time_days; /* Dec    15    2    0                           */
                /// <summary>
                /// Row identifier; it has the DEX_ROW_ID_RE/_RS pair below.
                /// </summary>
                public int DEX_ROW_ID; //                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string CUSTNMBR_RE; //                         Char   17    0            */
            /// <summary>
            /// Only CUSTNMBR and DEX_ROW_ID have pairs in GFCSTIFO; ADRSCODE's pair is declared
            /// next.
            /// </summary>
            public string CUSTNMBR_RS; //                         Char   17    0            */
            public string ADRSCODE_RE; //                         Char   15    0            */
            public string ADRSCODE_RS; //                         Char   15    0            */
            public int DEX_ROW_ID_RE; //                          Long   4     0            */
            public int DEX_ROW_ID_RS; //                          Long   4     0            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFCSTROL.GF_Cost_Roll_up */
        public struct GFCSTROL
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string USERID; //                             Char   41    0    13   Yes                        */
                /// <summary>
                /// GFCSTROL mixes names in capitals and in lower case, such as gf_parent_fullname
                /// beside GF_Parent_Item_Number. Code that maps columns to fields by name must use
                /// each exact spelling because C# is case-sensitive.
                /// </summary>
                public string GF_Parent_Item_Number; //              Char   71    0    14   Yes                        */
            /// <summary>
            /// A descriptive string with no key flag.
            /// </summary>
            public string gf_parent_fullname; /* Char   101   0    0                           */
                /// <summary>
                /// LNITMSEQ (int) and LNSEQNBR (decimal) are both keyed, so rows that share an item
                /// number are told apart by two numeric fields.
                /// </summary>
                public int LNITMSEQ; //                               Long   4     0    6    Yes                        */
                /// <summary>
                /// Noted Dec 15 5, five places rather than two. Decimal stores them exactly:
                /// 1.00025m stays 1.00025. Its _RE/_RS pair is also decimal.
                /// </summary>
                public decimal LNSEQNBR; //                           Dec    15    5    7    Yes                        */
            /// <summary>
            /// An int with no key flag and no range check; negative values are stored as given.
            /// </summary>
            public int gf_bom_level; /* Long   4     0    0                           */
                /// <summary>
                /// Flagged Yes here while CMPTITNM below is not. Both are strings noted Char 71.
                /// </summary>
                public string ITEMNMBR; //                            Char   71    0    1    Yes                        */
            public string ITEMDESC; /* Char   101   0    0                           */
            public string ITMGEDSC; /* Char   31    0    0                           */
            /// <summary>
            /// Noted Char 26, narrower than ITEMNMBR. Nothing here derives it from ITEMNMBR; it
            /// must be assigned explicitly.
            /// </summary>
            public string gf_item_number_stem; /* Char   26    0    0                           */
            public string CMPTITNM; /* Char   71    0    0                           */
            public string gf_component_fullname; /* Char   101   0    0                           */
                /// <summary>
                /// Flagged Yes here and paired with FSHGDFLG_RE/_RS below.
                /// </summary>
                public int FSHGDFLG; //                               Long   4     0    2    Yes                        */
            /// <summary>
            /// A run of quantity decimals. Each is separate storage, so setting QUANTITY does not
            /// change QTYONHND, QTYONORD or the requirement totals.
            /// </summary>
            public decimal QUANTITY; /* Dec    15    2    0                           */
            public decimal QTYDMGED; /* Dec    15    2    0                           */
            public decimal QTYRTRND; /* Dec    15    2    0                           */
            public decimal QTYONHND; /* Dec    15    2    0                           */
            public decimal QTYONORD; /* Dec    15    2    0                           */
            /// <summary>
            /// The same two names appear in GFBMSCH1, which lets code copy them across by name.
            /// </summary>
            public decimal GF_TotalReqs; /* Dec    15    2    0                           */
            public decimal GF_NetReqs; /* Dec    15    2    0                           */
            /// <summary>
            /// Four DateTime fields: CREATDDT, MODIFDT, TIME1 and POSTDATE. Each defaults to
            /// MinValue, and nothing here sets one from another. A separate TIME1 field does not
            /// stop the other three from holding a time of day.
            /// </summary>
            public DateTime CREATDDT; /* Date   10    0    0                           */
            public DateTime MODIFDT; /* Date   10    0    0                           */
            public DateTime TIME1; /* Date   10    0    0                           */
            public DateTime POSTDATE; /* Date   10    0    0                           */
                /// <summary>
                /// An int flagged Yes, with no range restriction.
                /// </summary>
                public int PSTGSTUS; //                               Long   4     0    3    Yes                        */
            public decimal Design_Qty; /* Dec    15    2    0                           */
            /// <summary>
            /// UNITCOST and EXTDCOST are stored values, not computed. If UNITCOST is 2.50 and
            /// QUANTITY is 4, EXTDCOST stays 0 until 10.00 is assigned to it.
            /// </summary>
            public decimal UNITCOST; /* Dec    15    2    0                           */
            public decimal EXTDCOST; /* Dec    15    2    0                           */
            /// <summary>
            /// DECPLQTY and DECPLCUR are plain ints. Nothing here applies them to any decimal
            /// field's precision.
            /// </summary>
            public int DECPLQTY; /* Long   4     0    0                           */
            public int DECPLCUR; /* Long   4     0    0                           */
                /// <summary>
                /// Row identifier; GFCSTROL has no DEX_ROW_ID pair, and its pairs cover the other
                /// keyed columns only.
                /// </summary>
                public int DEX_ROW_ID; //                             Long   4     0    4    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string USERID_RE; //                           Char   41    0            */
            public string USERID_RS; //                           Char   41    0            */
            public int FSHGDFLG_RE; //                            Long   4     0            */
            public int FSHGDFLG_RS; //                            Long   4     0            */
            public string GF_Parent_Item_Number_RE; //             Char   71    0            */
            public string GF_Parent_Item_Number_RS; //             Char   71    0            */
            public int LNITMSEQ_RE; //                            Long   4     0            */
            public int LNITMSEQ_RS; //                            Long   4     0            */
            /// <summary>
            /// This pair is decimal, like LNSEQNBR, so it keeps five-place values exactly.
            /// </summary>
            public decimal LNSEQNBR_RE; //                        Dec    15    5            */
            public decimal LNSEQNBR_RS; //                        Dec    15    5            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFGENPOS.GF_Generate_PO_Temp */
        public struct GFGENPOS
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string USERID; //                             Char   41    0    42   Yes                        */
                /// <summary>
                /// GFGENPOS has the most _RE/_RS pairs of the short records. They cover every keyed
                /// column and also the unkeyed VENDNAME and LOCATNID.
                /// </summary>
                public string VENDORID; //                            Char   17    0    43   Yes                        */
            /// <summary>
            /// Unkeyed vendor name, yet it has a pair below. Nothing checks it against VENDORID.
            /// </summary>
            public string VENDNAME; /* Char   31    0    0                           */
            /// <summary>
            /// Noted Char 11, descriptive only.
            /// </summary>
            public string LOCATNID; /* Char   11    0    0                           */
                public string ITEMNMBR; //                            Char   71    0    44   Yes                        */
                /// <summary>
                /// Same name and noted width as GF_Sort_By in GFBMSCH1.
                /// </summary>
                public string GF_Sort_By; //                          Char   28    0    11   Yes                        */
                /// <summary>
                /// A single order-by date, lower-case gf_orderby_date. It is a different identifier
                /// from GFBMSCH1's GF_OrderBy_Date_1 to _13, so copying by name between those
                /// records does not pair them.
                /// </summary>
                public DateTime gf_orderby_date; //                   Date   10    0    12   Yes                        */
                /// <summary>
                /// A keyed decimal. Matching on it compares exact decimal values, so 10.00m and
                /// 10.001m differ.
                /// </summary>
                public decimal QUANTITY; //                           Dec    15    2    13   Yes                        */
                public string VNDITNUM; //                            Char   21    0    45   Yes                        */
                /// <summary>
                /// PONUMBER (Char 17, keyed) and gf_qbpo_number (Char 26, unkeyed) are separate
                /// strings. Nothing here fills one from the other.
                /// </summary>
                public string PONUMBER; //                            Char   17    0    46   Yes                        */
            public string gf_qbpo_number; /* Char   26    0    0                           */
                /// <summary>
                /// An int flagged Yes, paired with ORD_RE/_RS below.
                /// </summary>
                public int ORD; //                                    Long   4     0    47   Yes                        */
            public decimal UNITCOST; /* Dec    15    2    0                           */
            /// <summary>
            /// Like GFCSTROL, EXTDCOST here is independent of UNITCOST and QUANTITY and only
            /// changes when assigned.
            /// </summary>
            public decimal EXTDCOST; /* Dec    15    2    0                           */
            public string SHIPMTHD; /* Char   15    0    0                           */
            public string ADRSCODE; /* Char   15    0    0                           */
            public string MESSAGE; /* Char   31    0    0                           */
            /// <summary>
            /// GF_email_PO and gf_selected_CB are ints, not bools, so any int can be stored. Code
            /// reading them decides which values count as set.
            /// </summary>
            public int GF_email_PO; /* Long   4     0    0                           */
            public int gf_selected_CB; /* Long   4     0    0                           */
                /// <summary>
                /// Row identifier; GFGENPOS has no DEX_ROW_ID pair.
                /// </summary>
                public int DEX_ROW_ID; //                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string USERID_RE; //                           Char   41    0            */
            public string USERID_RS; //                           Char   41    0            */
            public string VENDORID_RE; //                         Char   17    0            */
            public string VENDORID_RS; //                         Char   17    0            */
            public string VENDNAME_RE; //                         Char   31    0            */
            public string VENDNAME_RS; //                         Char   31    0            */
            public string LOCATNID_RE; //                         Char   11    0            */
            public string LOCATNID_RS; //                         Char   11    0            */
            public string ITEMNMBR_RE; //                         Char   71    0            */
            public string ITEMNMBR_RS; //                         Char   71    0            */
            public string GF_Sort_By_RE; //                       Char   28    0            */
            public string GF_Sort_By_RS; //                       Char   28    0            */
            public DateTime gf_orderby_date_RE; //                Date   10    0            */
            /// <summary>
            /// The order-by date pair is DateTime like its column, so both start at MinValue.
            /// </summary>
            public DateTime gf_orderby_date_RS; //                Date   10    0            */
            public decimal QUANTITY_RE; //                        Dec    15    2            */
            /// <summary>
            /// Decimal pair for the keyed QUANTITY column.
            /// </summary>
            public decimal QUANTITY_RS; //                        Dec    15    2            */
            public string VNDITNUM_RE; //                         Char   21    0            */
            public string VNDITNUM_RS; //                         Char   21    0            */
            public string PONUMBER_RE; //                         Char   17    0            */
            public string PONUMBER_RS; //                         Char   17    0            */
            public int ORD_RE; //                                 Long   4     0            */
            public int ORD_RS; //                                 Long   4     0            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFITMIFO.GF_Item_Info_Table */
        public struct GFITMIFO
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string ITEMNMBR; //                            Char   71    0    17   Yes                        */
            /// <summary>
            /// GFITMIFO keys on ITEMNMBR and the two lead-time ints. Only ITEMNMBR and DEX_ROW_ID
            /// have pairs.
            /// </summary>
            public string ITEMDESC; /* Char   101   0    0                           */
                /// <summary>
                /// Same names and int type as the lead-time fields in GFBMSCH1 and GFTEMP03, so
                /// values copy across by name.
                /// </summary>
                public int GF_Ship_Lead_Time; //                      Long   4     0    21   Yes                        */
                public int GF_Production_Lead_Time; //                Long   4     0    22   Yes                        */
            /// <summary>
            /// gf_minimum_incr matches GFBMSCH1's field of the same name. gf_minimum_production_qt
            /// has no counterpart in the other records.
            /// </summary>
            public decimal gf_minimum_incr; /* Dec    15    2    0                           */
            public decimal gf_minimum_production_qt; /* Dec    15    2    0                           */
            /// <summary>
            /// The same pair of lead-time totals as GFCSTIFO and GFVENIFO, stored independently
            /// with default 0m.
            /// </summary>
            public decimal gf_total_lead_time_recs; /* Dec    15    2    0                           */
            public decimal gf_total_lead_time_days; /* Dec    15    2    0                           */
                /// <summary>
                /// Row identifier with a pair below.
                /// </summary>
                public int DEX_ROW_ID; //                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string ITEMNMBR_RE; //                         Char   71    0            */
            public string ITEMNMBR_RS; //                         Char   71    0            */
            public int DEX_ROW_ID_RE; //                          Long   4     0            */
            public int DEX_ROW_ID_RS; //                          Long   4     0            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFMARSPM.GF_MARS_Options_Pane */
        public struct GFMARSPM
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string USERID; //                             Char   41    0    109  Yes                        */
            /// <summary>
            /// GFMARSPM is one record per USERID holding option values. A start date, an interval
            /// length and the filter strings sit beside many int options. Only USERID has an
            /// _RE/_RS pair.
            /// </summary>
            public DateTime GF_Schedule_Start_DT; /* Date   10    0    0                           */
            /// <summary>
            /// A plain int with no lower bound, so 0 or a negative number can be stored. Whatever
            /// reads it must handle such values itself.
            /// </summary>
            public int GF_Days_Per_Interval; /* Long   4     0    0                           */
            /// <summary>
            /// Noted Char 29; nothing here parses or checks its content.
            /// </summary>
            public string GF_Explode_Thru_String; /* Char   29    0    0                           */
            /// <summary>
            /// GF_BackOrders, GF_Invoices, GF_Orders and GF_Quotes are ints rather than bools. The
            /// struct does not limit them to 0 or 1, and code reading them decides what a nonzero
            /// value means.
            /// </summary>
            public int GF_BackOrders; /* Long   4     0    0                           */
            public int GF_Invoices; /* Long   4     0    0                           */
            public int GF_Orders; /* Long   4     0    0                           */
            public int GF_Quotes; /* Long   4     0    0                           */
            /// <summary>
            /// Further int options of the same kind. Each is independent and defaults to 0.
            /// </summary>
            public int GF_Include_In_Rpt_GP; /* Long   4     0    0                           */
            public int GF_MARS_RptType_GP; /* Long   4     0    0                           */
            public int GF_RPT_Format_GP; /* Long   4     0    0                           */
            /// <summary>
            /// Three short strings noted Char 11. GF_Exclude_Type_ID and GF_Include_Type_ID can
            /// both be set at once; nothing here makes them exclusive.
            /// </summary>
            public string GF_Product_Type; /* Char   11    0    0                           */
            public string GF_Exclude_Type_ID; /* Char   11    0    0                           */
            public string GF_Include_Type_ID; /* Char   11    0    0                           */
            public int GF_MRPSort_By; /* Long   4     0    0                           */
            /// <summary>
            /// gf_build_excel_table and gf_build_project_table are ints used like the other
            /// options, in lower case.
            /// </summary>
            public int gf_build_excel_table; /* Long   4     0    0                           */
            public int gf_build_project_table; /* Long   4     0    0                           */
            /// <summary>
            /// GF_Capacity and GF_Capacity_Type use the same names and types as in GFRESCAP, so
            /// they can be copied by name.
            /// </summary>
            public decimal GF_Capacity; /* Dec    15    2    0                           */
            public int GF_Capacity_Type; /* Long   4     0    0                           */
            /// <summary>
            /// SHIPMTHD and ADRSCODE also appear in GFGENPOS with the same noted widths.
            /// </summary>
            public string SHIPMTHD; /* Char   15    0    0                           */
            public string ADRSCODE; /* Char   15    0    0                           */
                /// <summary>
                /// Row identifier with no pair here.
                /// </summary>
                public int DEX_ROW_ID;//                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string USERID_RE; //                           Char   41    0            */
            public string USERID_RS; //                           Char   41    0            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFMRPCOF.GF_MRP_Coef_Table */
        public struct GFMRPCOF
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string ITEMNMBR; //                            Char   71    0    18   Yes                        */
                /// <summary>
                /// GFMRPCOF keys on an item and a machine number together, so one item can hold a
                /// separate coefficient for each machine. Nothing in the struct enforces that.
                /// </summary>
                public string GF_Machine_No; //                       Char   17    0    19   Yes                        */
        /// <summary>
        /// The same name and decimal type as GF_Consump_Coeff in GFMRPRQS. It has a decimal pair
        /// below even though it is not a keyed column.
        /// </summary>
        public decimal GF_Consump_Coeff; /* Dec    15    2    0                           */
                /// <summary>
                /// Row identifier with a pair below.
                /// </summary>
                public int DEX_ROW_ID; //                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string ITEMNMBR_RE; //                         Char   71    0            */
            /// <summary>
            /// Pairs cover every column in GFMRPCOF.
            /// </summary>
            public string ITEMNMBR_RS; //                         Char   71    0            */
            public string GF_Machine_No_RE; //                    Char   17    0            */
            public string GF_Machine_No_RS; //                    Char   17    0            */
            /// <summary>
            /// Decimal pair for the coefficient, exact like its column.
            /// </summary>
            public decimal GF_Consump_Coeff_RE; //                Dec    15    2            */
            public decimal GF_Consump_Coeff_RS; //                Dec    15    2            */
            public int DEX_ROW_ID_RE; //                          Long   4     0            */
            public int DEX_ROW_ID_RS; //                          Long   4     0            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFMRPMCH.GF_MRP_MachineFile */
        public struct GFMRPMCH
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string GF_Machine_No; //                       Char   17    0    27   Yes                        */
            /// <summary>
            /// GFMRPMCH keys on GF_Machine_No and the int GF_Machine_Idx. The machine name is plain
            /// data.
            /// </summary>
            public string GF_Machine_Name; /* Char   21    0    0                           */
                /// <summary>
                /// Same name as GF_Machine_Idx in GFMRPRQS, which stores it unkeyed.
                /// </summary>
                public int GF_Machine_Idx; //                         Long   4     0    28   Yes                        */
            /// <summary>
            /// One shared capacity value, followed by three shift groups flattened into numbered
            /// fields (Desc, Active, Eff for shifts 1 to 3). A fourth shift would need three new
            /// fields.
            /// </summary>
            public decimal GF_Mach_Shift_Capacity; /* Dec    15    2    0                           */
            public string GF_Mach_Shift1_Desc; /* Char   11    0    0                           */
            /// <summary>
            /// GF_Mach_Shift1_Active and the matching fields for shifts 2 and 3 are ints, not
            /// bools, with no range check.
            /// </summary>
            public int GF_Mach_Shift1_Active; /* Long   4     0    0                           */
            /// <summary>
            /// Noted Dec 15 1, one decimal place, but decimal keeps what it is given: 87.55m stays
            /// 87.55.
            /// </summary>
            public decimal GF_Mach_Shift1_Eff; /* Dec    15    1    0                           */
            /// <summary>
            /// Second shift group, same three types as the first.
            /// </summary>
            public string GF_Mach_Shift2_Desc; /* Char   11    0    0                           */
            public int GF_Mach_Shift2_Active; /* Long   4     0    0                           */
            public decimal GF_Mach_Shift2_Eff; /* Dec    15    1    0                           */
            /// <summary>
            /// Third shift group. Its _RE/_RS pairs are not among the fields below, which stop
            /// after shift 2.
            /// </summary>
            public string GF_Mach_Shift3_Desc; /* Char   11    0    0                           */
            public int GF_Mach_Shift3_Active; /* Long   4     0    0                           */
            public decimal GF_Mach_Shift3_Eff; /* Dec    15    1    0                           */
                /// <summary>
                /// Row identifier; GFMRPMCH's pairs do not include it.
                /// </summary>
                public int DEX_ROW_ID; //                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string GF_Machine_No_RE; //                    Char   17    0            */
            /// <summary>
            /// Pairs mirror the machine number, name, index, shared capacity and the fields of
            /// shifts 1 and 2.
            /// </summary>
            public string GF_Machine_No_RS; //                    Char   17    0            */
            public string GF_Machine_Name_RE; //                  Char   21    0            */
            public string GF_Machine_Name_RS; //                  Char   21    0            */
            public int GF_Machine_Idx_RE; //                      Long   4     0            */
            public int GF_Machine_Idx_RS; //                      Long   4     0            */
            public decimal GF_Mach_Shift_Capacity_RE; //          Dec    15    2            */
            public decimal GF_Mach_Shift_Capacity_RS; //          Dec    15    2            */
            public string GF_Mach_Shift1_Desc_RE; //              Char   11    0            */
            public string GF_Mach_Shift1_Desc_RS; //              Char   11    0            */
            public int GF_Mach_Shift1_Active_RE; //               Long   4     0            */
            public int GF_Mach_Shift1_Active_RS; //               Long   4     0            */
            /// <summary>
            /// Decimal pair for shift 1 efficiency, also kept exactly.
            /// </summary>
            public decimal GF_Mach_Shift1_Eff_RE; //              Dec    15    1            */
            public decimal GF_Mach_Shift1_Eff_RS; //              Dec    15    1            */
            public string GF_Mach_Shift2_Desc_RE; //              Char   11    0            */
            public string GF_Mach_Shift2_Desc_RS; //              Char   11    0            */
            public int GF_Mach_Shift2_Active_RE; //               Long   4     0            */
            public int GF_Mach_Shift2_Active_RS; //               Long   4     0            */
            public decimal GF_Mach_Shift2_Eff_RE; //              Dec    15    1            */
            public decimal GF_Mach_Shift2_Eff_RS; //              Dec    15    1            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFMRPRQS.GF_MRP_Requirements */
        public struct GFMRPRQS
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string USERID; //                             Char   41    0    0    Yes                        */
                /// <summary>
                /// GFMRPRQS holds one requirement line. Its keyed columns are USERID, ITEMNMBR,
                /// REQDATE, CUSTNMBR, SOPNUMBE, GF_Assembly_Level, the parent and grandparent
                /// numbers and GF_Ship_Date_Idx. Descriptive names travel with each key.
                /// </summary>
                public string ITEMNMBR; //                            Char   71    0    1    Yes                        */
            /// <summary>
            /// Unkeyed item description. It is not looked up from ITEMNMBR here.
            /// </summary>
            public string ITEMDESC; /* Char   101   0    0                           */
                /// <summary>
                /// REQDATE is keyed while GF_Relief_Date is not. Both default to MinValue and are
                /// independent.
                /// </summary>
                public DateTime REQDATE; //                           Date   10    0    2    Yes                        */
            public DateTime GF_Relief_Date; /* Date   10    0    0                           */
                /// <summary>
                /// The customer number is keyed. CUSTNAME beside it is stored separately and not
                /// checked against it.
                /// </summary>
                public string CUSTNMBR; //                            Char   17    0    3    Yes                        */
            public string CUSTNAME; /* Char   31    0    0                           */
            /// <summary>
            /// SOPTYPE is unkeyed here, while SOPNUMBE below is keyed, unlike GFBOMIDX where both
            /// are.
            /// </summary>
            public int SOPTYPE; /* Long   4     0    0                           */
                public string SOPNUMBE; //                            Char   51    0    4    Yes                        */
            /// <summary>
            /// QTYORDER, QTYONHND and GF_QTY_Control are three independent decimals; none is
            /// computed from the others.
            /// </summary>
            public decimal QTYORDER; /* Dec    15    2    0                           */
            public decimal QTYONHND; /* Dec    15    2    0                           */
            public decimal GF_QTY_Control; /* Dec    15    2    0                           */
            /// <summary>
            /// Machine number, index and consumption coefficient are copied in as plain data. They
            /// share names with GFMRPMCH and GFMRPCOF, but nothing links them to those records.
            /// </summary>
            public string GF_Machine_No; /* Char   17    0    0                           */
            public int GF_Machine_Idx; /* Long   4     0    0                           */
            public decimal GF_Consump_Coeff; /* Dec    15    2    0                           */
                /// <summary>
                /// An int flagged Yes, with no range check; level values are stored as given.
                /// </summary>
                public int GF_Assembly_Level; //                      Long   4     0    5    Yes                        */
                /// <summary>
                /// Parent and grandparent numbers each come with a separate full-name string. The
                /// names are not derived from the numbers.
                /// </summary>
                public string GF_Parent_Item_Number; //               Char   71    0    6    Yes                        */
            public string gf_parent_fullname; /* Char   101   0    0                           */
                public string GF_Grand_Parent_Number; //              Char   71    0    7    Yes                        */
            public string gf_grandparent_fullname; /* Char   101   0    0                           */
                /// <summary>
                /// A keyed int. Nothing here ties it to REQDATE.
                /// </summary>
                public int GF_Ship_Date_Idx; //                       Long   4     0    8    Yes                        */
                /// <summary>
                /// Its trailing note repeats an order value already used by REQDATE. The struct
                /// treats both as ordinary fields.
                /// </summary>
                public int DEX_ROW_ID; //                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string USERID_RE; //                           Char   41    0            */
            /// <summary>
            /// Pairs cover USERID, ITEMNMBR, REQDATE, SOPNUMBE, GF_Assembly_Level and DEX_ROW_ID,
            /// not every keyed column.
            /// </summary>
            public string USERID_RS; //                           Char   41    0            */
            public string ITEMNMBR_RE; //                         Char   71    0            */
            public string ITEMNMBR_RS; //                         Char   71    0            */
            /// <summary>
            /// DateTime pair for REQDATE, both defaulting to MinValue.
            /// </summary>
            public DateTime REQDATE_RE; //                        Date   10    0            */
            public DateTime REQDATE_RS; //                        Date   10    0            */
            public string SOPNUMBE_RE; //                         Char   51    0            */
            public string SOPNUMBE_RS; //                         Char   51    0            */
            /// <summary>
            /// For the int pairs the _RS field again comes before _RE; the order does not matter
            /// when fields are read by name.
            /// </summary>
            public int GF_Assembly_Level_RS; //                   Long   4     0            */
            public int GF_Assembly_Level_RE; //                   Long   4     0            */
            public int DEX_ROW_ID_RS; //                          Long   4     0            */
            public int DEX_ROW_ID_RE; //                          Long   4     0            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFMSPROJ.GF_MS_Project_Tmp */
        public struct GFMSPROJ
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string USERID; //                             Char   41    0    54   Yes                        */
                /// <summary>
                /// GFMSPROJ keys on ints (LNITMSEQ, GF_MSTask_Number, GF_Dependent_Link) and
                /// strings (customer, document, grandparent, parent and item numbers). Each number
                /// has a display name beside it that is not derived from it.
                /// </summary>
                public int LNITMSEQ; //                               Long   4     0    1    Yes                        */
                /// <summary>
                /// GF_MSTask_Number and GF_Dependent_Link are separate ints. Nothing checks that a
                /// link value matches another record's task number.
                /// </summary>
                public int GF_MSTask_Number; //                       Long   4     0    Yes                        */
                public int GF_Dependent_Link; //                      Long   4     0    73   Yes                        */
                public string CUSTNMBR; //                            Char   17    0    62   Yes                        */
            /// <summary>
            /// custName and itemName use mixed-case spellings unlike the other descriptive fields.
            /// Code that maps by name must match them exactly.
            /// </summary>
            public string custName; /* Char   61    0    0                           */
                public string SOPNUMBE; //                            Char   51    0    63   Yes                        */
                public string GF_Grand_Parent_Number; //              Char   71    0    55   Yes                        */
            public string gf_grand_parent_name; /* Char   101   0    0                           */
                public string GF_Parent_Item_Number; //               Char   71    0    56   Yes                        */
            public string gf_parent_item_name; /* Char   101   0    0                           */
                public string ITEMNMBR; //                            Char   71    0    57   Yes                        */
            public string itemName; /* Char   101   0    0                           */
            /// <summary>
            /// Two independent dates, DATE1 and ReqShipDate, both defaulting to MinValue; neither
            /// is computed from the other.
            /// </summary>
            public DateTime DATE1; /* Date   10    0    0                           */
            public DateTime ReqShipDate; /* Date   10    0    0                           */
            /// <summary>
            /// gf_production_qty and QUANTITY are separate decimals, each defaulting to 0m.
            /// </summary>
            public decimal gf_production_qty; /* Dec    15    2    0                           */
            public decimal QUANTITY; /* Dec    15    2    0                           */
            /// <summary>
            /// First of 84 numbered slots, GF_Resource_ConsArray_1 to _84. With gf_production_qty
            /// and QUANTITY that makes 86 decimals, or 1,376 bytes of decimal data copied with
            /// every copy of the record. The slot names match GFPRDCAP exactly, so values copy slot
            /// by slot by name.
            /// </summary>
            public decimal GF_Resource_ConsArray_1; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_2; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_3; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_4; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_5; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_6; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_7; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_8; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_9; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_10; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_11; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_12; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_13; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_14; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_15; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_16; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_17; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_18; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_19; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_20; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_21; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_22; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_23; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_24; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_25; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_26; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_27; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_28; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_29; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_30; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_31; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_32; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_33; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_34; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_35; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_36; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_37; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_38; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_39; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_40; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_41; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_42; /* Dec    15    2    0                           */
            /// <summary>
            /// Slots continue with the same pattern. C# cannot index fields, so code that walks all
            /// 84 must name each one or use reflection.
            /// </summary>
            public decimal GF_Resource_ConsArray_43; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_44; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_45; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_46; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_47; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_48; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_49; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_50; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_51; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_52; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_53; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_54; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_55; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_56; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_57; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_58; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_59; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_60; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_61; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_62; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_63; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_64; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_65; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_66; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_67; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_68; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_69; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_70; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_71; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_72; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_73; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_74; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_75; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_76; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_77; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_78; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_79; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_80; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_81; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_82; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_83; /* Dec    15    2    0                           */
            /// <summary>
            /// Last resource slot. A caller that treats the slots as a sequence must stop at 84,
            /// because no field GF_Resource_ConsArray_85 exists.
            /// </summary>
            public decimal GF_Resource_ConsArray_84; /* Dec    15    2    0                           */
                /// <summary>
                /// Row identifier; GFMSPROJ has no DEX_ROW_ID pair.
                /// </summary>
                public int DEX_ROW_ID; //                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string USERID_RE; //                           Char   41    0            */
            /// <summary>
            /// Pairs cover each keyed column and both dates. None of the resource slots has one.
            /// </summary>
            public string USERID_RS; //                           Char   41    0            */
            public int LNITMSEQ_RE; //                            Long   4     0            */
            public int LNITMSEQ_RS; //                            Long   4     0            */
            public int GF_MSTask_Number_RE; //                    Long   4     0            */
            public int GF_MSTask_Number_RS; //                    Long   4     0            */
            public int GF_Dependent_Link_RE; //                   Long   4     0            */
            public int GF_Dependent_Link_RS; //                   Long   4     0            */
            public string CUSTNMBR_RE; //                         Char   17    0            */
            public string CUSTNMBR_RS; //                         Char   17    0            */
            public string SOPNUMBE_RE; //                         Char   51    0            */
            public string SOPNUMBE_RS; //                         Char   51    0            */
            public string GF_Grand_Parent_Number_RE; //           Char   71    0            */
            public string GF_Grand_Parent_Number_RS; //           Char   71    0            */
            public string GF_Parent_Item_Number_RE; //            Char   71    0            */
            public string GF_Parent_Item_Number_RS; //            Char   71    0            */
            public string ITEMNMBR_RE; //                         Char   71    0            */
            public string ITEMNMBR_RS; //                         Char   71    0            */
            /// <summary>
            /// DateTime pairs for DATE1 and ReqShipDate, each defaulting to MinValue.
            /// </summary>
            public DateTime DATE1_RE; //                          Date   10    0            */
            public DateTime DATE1_RS; //                          Date   10    0            */
            public DateTime ReqShipDate_RE; //                    Date   10    0            */
            public DateTime ReqShipDate_RS; //                    Date   10    0            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFPODETL.GF_PO_Detail_Table */
        public struct GFPODETL
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string USERID; //                             Char   41    0    31   Yes                        */
                /// <summary>
                /// GFPODETL keys on user, item, order number, promised date and quantity. Vendor
                /// fields and costs are unkeyed.
                /// </summary>
                public string ITEMNMBR; //                            Char   71    0    32   Yes                        */
            public string ITEMDESC; /* Char   101   0    0                           */
                /// <summary>
                /// Order number noted Char 21. It is not compared with the Char 17 PONUMBER in
                /// GFGENPOS.
                /// </summary>
                public string PORDNMBR; //                            Char   21    0    33   Yes                        */
            public string VENDORID; /* Char   17    0    0                           */
            public string VENDNAME; /* Char   31    0    0                           */
                /// <summary>
                /// Keyed date; any time of day stored in it takes part in comparisons made on it.
                /// </summary>
                public DateTime PRMDATE; //                           Date   10    0    34   Yes                        */
                /// <summary>
                /// Keyed decimal, compared exactly.
                /// </summary>
                public decimal QUANTITY; //                           Dec    15    2    35   Yes                        */
            public decimal UNITCOST; /* Dec    15    2    0                           */
            /// <summary>
            /// EXTDCOST is not calculated from UNITCOST and QUANTITY and must be assigned.
            /// </summary>
            public decimal EXTDCOST; /* Dec    15    2    0                           */
                public int DEX_ROW_ID; //                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string USERID_RE; //                           Char   41    0            */
            /// <summary>
            /// Pairs cover USERID, ITEMNMBR, PORDNMBR and PRMDATE, not QUANTITY.
            /// </summary>
            public string USERID_RS; //                           Char   41    0            */
            public string ITEMNMBR_RE; //                         Char   71    0            */
            public string ITEMNMBR_RS; //                         Char   71    0            */
            public string PORDNMBR_RE; //                         Char   21    0            */
            public string PORDNMBR_RS; //                         Char   21    0            */
            public DateTime PRMDATE_RE; //                        Date   10    0            */
            public DateTime PRMDATE_RS; //                        Date   10    0            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFPRDCAP.GF_Production_Capacity */
        public struct GFPRDCAP
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string USERID; //                             Char   41    0    10   Yes                        */
                /// <summary>
                /// GFPRDCAP is one item's row of 84 resource slots keyed by user and item. With
                /// sixteen decimal companions, it holds 100 decimals, 1,600 bytes, the largest
                /// decimal payload here. Passing it by ref avoids copying all of it.
                /// </summary>
                public string ITEMNMBR; //                            Char   71    0    11   Yes                        */
            /// <summary>
            /// Slot names match GFMSPROJ exactly, so values can be copied between the two records
            /// by field name.
            /// </summary>
            public decimal GF_Resource_ConsArray_1; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_2; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_3; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_4; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_5; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_6; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_7; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_8; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_9; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_10; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_11; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_12; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_13; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_14; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_15; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_16; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_17; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_18; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_19; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_20; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_21; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_22; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_23; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_24; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_25; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_26; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_27; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_28; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_29; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_30; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_31; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_32; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_33; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_34; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_35; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_36; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_37; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_38; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_39; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_40; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_41; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_42; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_43; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_44; /* Dec    15    2    0                           */
            /// <summary>
            /// Slots continue to 84. Each defaults to 0m, so an unassigned slot cannot be told
            /// apart from a slot set to zero.
            /// </summary>
            public decimal GF_Resource_ConsArray_45; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_46; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_47; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_48; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_49; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_50; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_51; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_52; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_53; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_54; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_55; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_56; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_57; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_58; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_59; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_60; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_61; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_62; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_63; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_64; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_65; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_66; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_67; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_68; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_69; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_70; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_71; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_72; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_73; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_74; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_75; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_76; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_77; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_78; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_79; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_80; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_81; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_82; /* Dec    15    2    0                           */
            public decimal GF_Resource_ConsArray_83; /* Dec    15    2    0                           */
            /// <summary>
            /// Last slot; no field exists past 84.
            /// </summary>
            public decimal GF_Resource_ConsArray_84; /* Dec    15    2    0                           */
                /// <summary>
                /// Row identifier; GFPRDCAP has no DEX_ROW_ID pair.
                /// </summary>
                public int DEX_ROW_ID; //                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string USERID_RE; //                           Char   41    0            */
            /// <summary>
            /// Pairs cover USERID, ITEMNMBR and resource slots 1 to 8 only.
            /// </summary>
            public string USERID_RS; //                           Char   41    0            */
            public string ITEMNMBR_RE; //                         Char   71    0            */
            public string ITEMNMBR_RS; //                         Char   71    0            */
            /// <summary>
            /// Decimal pairs for the first eight slots, each exact and defaulting to 0m.
            /// </summary>
            public decimal GF_Resource_ConsArray_1_RE; //         Dec    15    2            */
            public decimal GF_Resource_ConsArray_1_RS; //         Dec    15    2            */
            public decimal GF_Resource_ConsArray_2_RE; //         Dec    15    2            */
            public decimal GF_Resource_ConsArray_2_RS; //         Dec    15    2            */
            public decimal GF_Resource_ConsArray_3_RE; //         Dec    15    2            */
            public decimal GF_Resource_ConsArray_3_RS; //         Dec    15    2            */
            public decimal GF_Resource_ConsArray_4_RE; //         Dec    15    2            */
            public decimal GF_Resource_ConsArray_4_RS; //         Dec    15    2            */
            public decimal GF_Resource_ConsArray_5_RE; //         Dec    15    2            */
            public decimal GF_Resource_ConsArray_5_RS; //         Dec    15    2            */
            public decimal GF_Resource_ConsArray_6_RE; //         Dec    15    2            */
            public decimal GF_Resource_ConsArray_6_RS; //         Dec    15    2            */
            public decimal GF_Resource_ConsArray_7_RE; //         Dec    15    2            */
            public decimal GF_Resource_ConsArray_7_RS; //         Dec    15    2            */
            public decimal GF_Resource_ConsArray_8_RE; //         Dec    15    2            */
            public decimal GF_Resource_ConsArray_8_RS; //         Dec    15    2            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFREFER.GF_Reference_Table */
        public struct GFREFER
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string GF_STR_Program_Code; //                 Char   3     0    35   Yes                        */
                /// <summary>
                /// GFREFER keys on every column except GF_Total_Price: a three-character program
                /// code, two ints, and one value each of string, date and int type. All three
                /// values can be filled at once; nothing here says which one a row uses.
                /// </summary>
                public int GF_Reference_Code; //                      Long   4     0    36   Yes                        */
                /// <summary>
                /// Int sequence within the key. No ordering or uniqueness is enforced.
                /// </summary>
                public int GF_Reference_Seq; //                       Long   4     0    37   Yes                        */
                /// <summary>
                /// Noted Char 26; as with every string here, a longer value is kept whole.
                /// </summary>
                public string GF_Reference_Value; //                  Char   26    0    38   Yes                        */
                /// <summary>
                /// Keyed DateTime. An unused date still holds MinValue, and that value takes part
                /// in any comparison made on the key.
                /// </summary>
                public DateTime GF_Reference_DT_Value; //             Date   10    0    39   Yes                        */
                /// <summary>
                /// Keyed int value, defaulting to 0.
                /// </summary>
                public int GF_Reference_LI_Value; //                  Long   4     0    40   Yes                        */
            /// <summary>
            /// The only unkeyed column; it still has a decimal pair below.
            /// </summary>
            public decimal GF_Total_Price; /* Dec    15    2    0                           */
                public int DEX_ROW_ID; //                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string GF_STR_Program_Code_RE; //              Char   3     0            */
            /// <summary>
            /// Every column in GFREFER has an _RE/_RS pair, each of the same type as its column.
            /// </summary>
            public string GF_STR_Program_Code_RS; //              Char   3     0            */
            public int GF_Reference_Code_RE; //                   Long   4     0            */
            public int GF_Reference_Code_RS; //                   Long   4     0            */
            public int GF_Reference_Seq_RE; //                    Long   4     0            */
            public int GF_Reference_Seq_RS; //                    Long   4     0            */
            public string GF_Reference_Value_RE; //               Char   26    0            */
            public string GF_Reference_Value_RS; //               Char   26    0            */
            public DateTime GF_Reference_DT_Value_RE; //          Date   10    0            */
            public DateTime GF_Reference_DT_Value_RS; //          Date   10    0            */
            public int GF_Reference_LI_Value_RE; //               Long   4     0            */
            public int GF_Reference_LI_Value_RS; //               Long   4     0            */
            public decimal GF_Total_Price_RE; //                  Dec    15    2            */
            public decimal GF_Total_Price_RS; //                  Dec    15    2            */
            public int DEX_ROW_ID_RE; //                          Long   4     0            */
            public int DEX_ROW_ID_RS; //                          Long   4     0            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFREGIST.GF_Regist_PGM_Lic */
        public struct GFREGIST
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public int GF_Regist_Key; //                          Long   4     0    1    Yes                        */
            /// <summary>
            /// GFREGIST is keyed by the int GF_Regist_Key alone. The company and code strings are
            /// plain data.
            /// </summary>
            public string GF_Regist_Company; /* Char   101   0    0                           */
            public string GF_Regist_Code; /* Char   21    0    0                           */
            /// <summary>
            /// An int rather than a bool, so the struct accepts any int value. Code reading it
            /// decides which values count.
            /// </summary>
            public int GF_auth_flg; /* Long   4     0    0                           */
                /// <summary>
                /// Row identifier with a pair below.
                /// </summary>
                public int DEX_ROW_ID; //                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public int GF_Regist_Key_RE; //                       Long   4     0            */
            /// <summary>
            /// Pairs cover every GFREGIST column.
            /// </summary>
            public int GF_Regist_Key_RS; //                       Long   4     0            */
            public string GF_Regist_Company_RE; //                Char   101   0            */
            public string GF_Regist_Company_RS; //                Char   101   0            */
            public string GF_Regist_Code_RE; //                   Char   21    0            */
            public string GF_Regist_Code_RS; //                   Char   21    0            */
            public int GF_auth_flg_RE; //                         Long   4     0            */
            public int GF_auth_flg_RS; //                         Long   4     0            */
            public int DEX_ROW_ID_RE; //                          Long   4     0            */
            public int DEX_ROW_ID_RS; //                          Long   4     0            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFRESCAP.GF_Resource_Capacity */
        public struct GFRESCAP
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string ITEMNMBR; //                            Char   71    0    15   Yes                        */
            /// <summary>
            /// GFRESCAP is keyed on ITEMNMBR only. DECPLQTY, GF_Capacity and GF_Capacity_Type are
            /// plain data.
            /// </summary>
            public int DECPLQTY; /* Long   4     0    0                           */
            /// <summary>
            /// GF_Capacity and GF_Capacity_Type share names and types with GFMARSPM. The type is an
            /// int with no range check.
            /// </summary>
            public decimal GF_Capacity; /* Dec    15    2    0                           */
            public int GF_Capacity_Type; /* Long   4     0    0                           */
                /// <summary>
                /// Row identifier with a pair below.
                /// </summary>
                public int DEX_ROW_ID; //                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string ITEMNMBR_RE; //                         Char   71    0            */
            /// <summary>
            /// Every column in GFRESCAP has an _RE/_RS pair.
            /// </summary>
            public string ITEMNMBR_RS; //                         Char   71    0            */
            public int DECPLQTY_RE; //                            Long   4     0            */
            public int DECPLQTY_RS; //                            Long   4     0            */
            public decimal GF_Capacity_RE; //                     Dec    15    2            */
            public decimal GF_Capacity_RS; //                     Dec    15    2            */
            public int GF_Capacity_Type_RE; //                    Long   4     0            */
            public int GF_Capacity_Type_RS; //                    Long   4     0            */
            public int DEX_ROW_ID_RE; //                          Long   4     0            */
            public int DEX_ROW_ID_RS; //                          Long   4     0            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFTEMP03.GF_Temp_Table03 */
        public struct GFTEMP03
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string USERID; //                             Char   41    0    41   Yes                        */
                /// <summary>
                /// GFTEMP03 keys on user, required ship date, document number and type, customer,
                /// line sequence and both lead times. DOCID, ITEMNMBR, QUANTITY and the two dates
                /// are plain data.
                /// </summary>
                public DateTime ReqShipDate; //                       Date   10    0    42   Yes                        */
                /// <summary>
                /// SOPNUMBE and SOPTYPE are both keyed here, as in GFBOMIDX.
                /// </summary>
                public string SOPNUMBE; //                            Char   51    0    43   Yes                        */
                public int SOPTYPE; //                                Long   4     0    44   Yes                        */
                public string CUSTNMBR; //                            Char   17    0    45   Yes                        */
                public int LNITMSEQ; //                               Long   4     0    46   Yes                        */
            /// <summary>
            /// DOCID noted Char 15 and not keyed, yet it has a pair below.
            /// </summary>
            public string DOCID; /* Char   15    0    0                           */
            /// <summary>
            /// Unkeyed here, while most other records flag ITEMNMBR as a key. The string is stored
            /// the same way either way.
            /// </summary>
            public string ITEMNMBR; /* Char   71    0    0                           */
                /// <summary>
                /// Lead times are keyed ints sharing names with GFITMIFO and GFBMSCH1. Nothing here
                /// computes them.
                /// </summary>
                public int GF_Production_Lead_Time; //                Long   4     0    47   Yes                        */
                public int GF_Ship_Lead_Time; //                      Long   4     0    48   Yes                        */
            /// <summary>
            /// A decimal defaulting to 0m with no pair.
            /// </summary>
            public decimal QUANTITY; /* Dec    15    2    0                           */
            /// <summary>
            /// DATE1 and TIME1 are separate DateTimes. Nothing here merges them or clears the time
            /// part of DATE1.
            /// </summary>
            public DateTime DATE1; /* Date   10    0    0                           */
            public DateTime TIME1; /* Date   10    0    0                           */
                /// <summary>
                /// Row identifier; GFTEMP03 has no DEX_ROW_ID pair.
                /// </summary>
                public int DEX_ROW_ID; //                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string USERID_RE; //                           Char   41    0            */
            /// <summary>
            /// Pairs cover every keyed column plus DOCID and ITEMNMBR.
            /// </summary>
            public string USERID_RS; //                           Char   41    0            */
            public DateTime ReqShipDate_RE; //                    Date   10    0            */
            public DateTime ReqShipDate_RS; //                    Date   10    0            */
            public string SOPNUMBE_RE; //                         Char   51    0            */
            public string SOPNUMBE_RS; //                         Char   51    0            */
            public int SOPTYPE_RE; //                             Long   4     0            */
            public int SOPTYPE_RS; //                             Long   4     0            */
            public string CUSTNMBR_RE; //                         Char   17    0            */
            public string CUSTNMBR_RS; //                         Char   17    0            */
            public int LNITMSEQ_RE; //                            Long   4     0            */
            public int LNITMSEQ_RS; //                            Long   4     0            */
            public string DOCID_RE; //                            Char   15    0            */
            public string DOCID_RS; //                            Char   15    0            */
            public string ITEMNMBR_RE; //                         Char   71    0            */
            public string ITEMNMBR_RS; //                         Char   71    0            */
            /// <summary>
            /// Int pairs for the two lead times.
            /// </summary>
            public int GF_Production_Lead_Time_RE; //             Long   4     0            */
            public int GF_Production_Lead_Time_RS; //             Long   4     0            */
            public int GF_Ship_Lead_Time_RE; //                   Long   4     0            */
            public int GF_Ship_Lead_Time_RS; //                   Long   4     0            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
        /* FILE      GFVENIFO.GF_Vendor_Info_Table */
        public struct GFVENIFO
        {
        /* Key Code:                                                               Len Dec Order Key DescFlag Segment */
                public string VENDORID; //                           Char   17    0    3    Yes                        */
            /// <summary>
            /// GFVENIFO has the same shape as GFCSTIFO keyed by vendor instead of customer: an id,
            /// a name, a ship lead time and the two lead-time totals.
            /// </summary>
            public string VENDNAME; /* Char   31    0    0                           */
                /// <summary>
                /// Keyed int with the same name as in GFCSTIFO and GFITMIFO.
                /// </summary>
                public int GF_Ship_Lead_Time; //                      Long   4     0    8    Yes                        */
            /// <summary>
            /// Two independent decimals, each defaulting to 0m. Nothing here derives one from the
            /// other.
            /// </summary>
            public decimal gf_total_lead_time_recs; /* Dec    15    2    0                           */
            public decimal gf_total_lead_time_days; /* Dec    15    2    0                           */
                /// <summary>
                /// Row identifier with a pair below.
                /// </summary>
                public int DEX_ROW_ID; //                             Long   4     0    2    Yes                        */
        /* Extraneous Fields:                                                      Len Dec */
            public string VENDORID_RE; //                         Char   17    0            */
            /// <summary>
            /// Only VENDORID and DEX_ROW_ID have pairs in GFVENIFO.
            /// </summary>
            public string VENDORID_RS; //                         Char   17    0            */
            public int DEX_ROW_ID_RE; //                          Long   4     0            */
            public int DEX_ROW_ID_RS; //                          Long   4     0            */
            public int BS;
            public int RowsAffected;
            public int RID;
            public string TN;
        }
    }
}
