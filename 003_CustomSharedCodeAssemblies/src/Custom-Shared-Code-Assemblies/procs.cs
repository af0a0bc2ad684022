/*
 * Resets records of four table types to blank values in place. Each method takes its record by ref
 * and writes an empty string to each text field and zero to each number field it names. That
 * includes the row id, the paired _RE/_RS fields and four trailing fields that all four types
 * share. The class keeps no state, so one instance can clear any number of records in any order.
 * No method reads or checks the record first, and any field a method does not set keeps its value.
 */
using System;

namespace quateZa
{
    public class procs
    {
        /// <summary>
        /// The constructor does nothing. An instance is needed only to call the clear methods,
        /// which use no instance fields.
        /// </summary>
        public procs() { }

        /* Sets every field of GFBMSCH1 back to empty; dates are left as they are. */
        public void gfbmsch1_clear(ref tables.GFBMSCH1 tbl)
        {
            // Because tbl is passed by ref, the writes land in the caller's own variable even if
            // the table type is a struct. Without ref, a struct argument would be copied and only
            // the copy would be cleared.
            tbl.USERID = "";
            tbl.CMPTITNM = "";
            tbl.GF_Sort_By = "";
            tbl.ITEMNMBR = "";
            tbl.ITEMDESC = "";
            // Quantities become 0 rather than any no-value marker, so afterwards a cleared record
            // cannot be told apart from one whose amounts really are zero.
            tbl.GF_TotalReqs = 0;
            tbl.GF_NetReqs = 0;
            // The five groups of thirteen numbered fields are separate fields, not arrays, so each
            // slot is cleared by its own line. Adding a slot to the table means adding a line to
            // its group here.
            tbl.GF_POArray_1 = 0;
            tbl.GF_POArray_2 = 0;
            tbl.GF_POArray_3 = 0;
            tbl.GF_POArray_4 = 0;
            tbl.GF_POArray_5 = 0;
            tbl.GF_POArray_6 = 0;
            tbl.GF_POArray_7 = 0;
            tbl.GF_POArray_8 = 0;
            tbl.GF_POArray_9 = 0;
            tbl.GF_POArray_10 = 0;
            tbl.GF_POArray_11 = 0;
            tbl.GF_POArray_12 = 0;
            tbl.GF_POArray_13 = 0;
            tbl.GF_ReqsArray_1 = 0;
            tbl.GF_ReqsArray_2 = 0;
            tbl.GF_ReqsArray_3 = 0;
            tbl.GF_ReqsArray_4 = 0;
            tbl.GF_ReqsArray_5 = 0;
            tbl.GF_ReqsArray_6 = 0;
            tbl.GF_ReqsArray_7 = 0;
            tbl.GF_ReqsArray_8 = 0;
            tbl.GF_ReqsArray_9 = 0;
            tbl.GF_ReqsArray_10 = 0;
            tbl.GF_ReqsArray_11 = 0;
            tbl.GF_ReqsArray_12 = 0;
            tbl.GF_ReqsArray_13 = 0;
            tbl.GF_AQOH_Array_1 = 0;
            tbl.GF_AQOH_Array_2 = 0;
            tbl.GF_AQOH_Array_3 = 0;
            tbl.GF_AQOH_Array_4 = 0;
            tbl.GF_AQOH_Array_5 = 0;
            tbl.GF_AQOH_Array_6 = 0;
            tbl.GF_AQOH_Array_7 = 0;
            tbl.GF_AQOH_Array_8 = 0;
            tbl.GF_AQOH_Array_9 = 0;
            tbl.GF_AQOH_Array_10 = 0;
            tbl.GF_AQOH_Array_11 = 0;
            tbl.GF_AQOH_Array_12 = 0;
            tbl.GF_AQOH_Array_13 = 0;
            tbl.GF_TReqs_Array_1 = 0;
            tbl.GF_TReqs_Array_2 = 0;
            tbl.GF_TReqs_Array_3 = 0;
            tbl.GF_TReqs_Array_4 = 0;
            tbl.GF_TReqs_Array_5 = 0;
            tbl.GF_TReqs_Array_6 = 0;
            tbl.GF_TReqs_Array_7 = 0;
            tbl.GF_TReqs_Array_8 = 0;
            tbl.GF_TReqs_Array_9 = 0;
            tbl.GF_TReqs_Array_10 = 0;
            tbl.GF_TReqs_Array_11 = 0;
            tbl.GF_TReqs_Array_12 = 0;
            tbl.GF_TReqs_Array_13 = 0;
            tbl.QTYONHND = 0;
            tbl.REORDLVL = 0;
            tbl.ECORDQTY = 0;
            tbl.MINORQTY = 0;
            tbl.gf_minimum_incr = 0;
            tbl.GF_Production_Lead_Time = 0;
            tbl.GF_Ship_Lead_Time = 0;
            tbl.GF_QOHCtl = 0;
            tbl.GF_AMTToExpl = 0;
            tbl.GF_ExplArray_1 = 0;
            tbl.GF_ExplArray_2 = 0;
            tbl.GF_ExplArray_3 = 0;
            tbl.GF_ExplArray_4 = 0;
            tbl.GF_ExplArray_5 = 0;
            tbl.GF_ExplArray_6 = 0;
            tbl.GF_ExplArray_7 = 0;
            tbl.GF_ExplArray_8 = 0;
            tbl.GF_ExplArray_9 = 0;
            tbl.GF_ExplArray_10 = 0;
            tbl.GF_ExplArray_11 = 0;
            tbl.GF_ExplArray_12 = 0;
            tbl.GF_ExplArray_13 = 0;
            tbl.FSHGDFLG = 0;
            tbl.GF_Unexploded_Itm = 0;
            tbl.VENDORID = "";
            tbl.VENDNAME = "";
            tbl.GF_Got_OrderBy = 0;
            tbl.GF_Grand_Parent_Number = "";
            // DEX_ROW_ID is zeroed as well, so the cleared record no longer carries its earlier
            // row id value.
            tbl.DEX_ROW_ID = 0;
            // Each _RE and _RS pair is cleared together: text pairs become empty and number pairs
            // become 0.
            tbl.USERID_RE = "";
            tbl.USERID_RS = "";
            tbl.CMPTITNM_RE = "";
            tbl.CMPTITNM_RS = "";
            tbl.GF_Sort_By_RE = "";
            tbl.GF_Sort_By_RS = "";
            tbl.FSHGDFLG_RS = 0;
            tbl.FSHGDFLG_RE = 0;
            tbl.GF_Unexploded_Itm_RS = 0;
            tbl.GF_Unexploded_Itm_RE = 0;
            // These four trailing fields are cleared the same way in each of the four methods.
            tbl.BS = 0;
            tbl.RowsAffected = 0;
            tbl.RID = 0;
            tbl.TN = "";
        }

        /* Sets every field of GFVENIFO back to empty; dates are left as they are. */
        public void gfvenifo_clear(ref tables.GFVENIFO tbl)
        {
            // In GFVENIFO only VENDORID and DEX_ROW_ID have _RE/_RS pairs. Both lead-time totals
            // return to 0 along with the ship lead time.
            tbl.VENDORID = "";
            tbl.VENDNAME = "";
            tbl.GF_Ship_Lead_Time = 0;
            tbl.gf_total_lead_time_recs = 0;
            tbl.gf_total_lead_time_days = 0;
            tbl.DEX_ROW_ID = 0;
            tbl.VENDORID_RE = "";
            tbl.VENDORID_RS = "";
            tbl.DEX_ROW_ID_RE = 0;
            tbl.DEX_ROW_ID_RS = 0;
            tbl.BS = 0;
            tbl.RowsAffected = 0;
            tbl.RID = 0;
            tbl.TN = "";
        }

        /* Sets every field of GFTEMP03 back to empty; dates are left as they are. */
        public void gftemp03_clear(ref tables.GFTEMP03 tbl)
        {
            // GFTEMP03 has an _RE/_RS pair for most of its fields. QUANTITY and DEX_ROW_ID have
            // none and are cleared singly.
            tbl.USERID = "";
            tbl.SOPNUMBE = "";
            tbl.SOPTYPE = 0;
            tbl.CUSTNMBR = "";
            tbl.LNITMSEQ = 0;
            tbl.DOCID = "";
            tbl.ITEMNMBR = "";
            tbl.GF_Production_Lead_Time = 0;
            tbl.GF_Ship_Lead_Time = 0;
            tbl.QUANTITY = 0;
            tbl.DEX_ROW_ID = 0;
            tbl.USERID_RE = "";
            tbl.USERID_RS = "";
            tbl.SOPNUMBE_RE = "";
            tbl.SOPNUMBE_RS = "";
            tbl.SOPTYPE_RE = 0;
            tbl.SOPTYPE_RS = 0;
            tbl.CUSTNMBR_RE = "";
            tbl.CUSTNMBR_RS = "";
            tbl.LNITMSEQ_RE = 0;
            tbl.LNITMSEQ_RS = 0;
            tbl.DOCID_RE = "";
            tbl.DOCID_RS = "";
            tbl.ITEMNMBR_RE = "";
            tbl.ITEMNMBR_RS = "";
            tbl.GF_Production_Lead_Time_RE = 0;
            tbl.GF_Production_Lead_Time_RS = 0;
            tbl.GF_Ship_Lead_Time_RE = 0;
            tbl.GF_Ship_Lead_Time_RS = 0;
            tbl.BS = 0;
            tbl.RowsAffected = 0;
            tbl.RID = 0;
            tbl.TN = "";
        }

        /* Sets every field of GFPODETL back to empty; dates are left as they are. */
        public void gfpodetl_clear(ref tables.GFPODETL tbl)
        {
            // In GFPODETL only USERID, ITEMNMBR and PORDNMBR have _RE/_RS pairs. The quantity and
            // cost fields are zeroed singly.
            tbl.USERID = "";
            tbl.ITEMNMBR = "";
            tbl.ITEMDESC = "";
            tbl.PORDNMBR = "";
            tbl.VENDORID = "";
            tbl.VENDNAME = "";
            tbl.QUANTITY = 0;
            tbl.UNITCOST = 0;
            tbl.EXTDCOST = 0;
            tbl.DEX_ROW_ID = 0;
            tbl.USERID_RE = "";
            tbl.USERID_RS = "";
            tbl.ITEMNMBR_RE = "";
            tbl.ITEMNMBR_RS = "";
            tbl.PORDNMBR_RE = "";
            tbl.PORDNMBR_RS = "";
            tbl.BS = 0;
            tbl.RowsAffected = 0;
            tbl.RID = 0;
            tbl.TN = "";
        }
    }
}
