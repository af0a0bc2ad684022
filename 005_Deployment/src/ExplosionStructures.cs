/*
 * Defines five structs that hold planning rows: sales demand lines, item master records,
 * parent-to-component assembly links, and detail and summary rows keyed by component. Each struct
 * implements IComparable so arrays and lists of it can be sorted with the framework's sort
 * methods. The sort key comes from a static sortOrder property. That property is one value shared
 * by every instance of the struct type, so callers must set it before sorting, and it stays in
 * force for every later comparison of that type. Because static enum fields start at zero, each
 * type sorts by its first enum member until sortOrder is assigned. Every CompareTo throws
 * ArgumentException when handed null or an object of another type.
 */
using System;

namespace velmeNia
{
    /// <summary>
    /// Row that carries a sales order line's fields together with component identifiers and the
    /// quantity figures QUANTITY, GF_QOHCtl, TOTREQS, NETREQS, QTYONHND, REORDLVL, SUGGESTED and
    /// RCVQTY. As a struct it is copied on assignment, so changing a copy taken from a list leaves
    /// the stored element unchanged.
    /// </summary>
    public struct explosionWorkDetail : IComparable
    {
        private DateTime _ReqShipDate;
        private String _SOPNUMBE;
        private Int32 _SOPTYPE;
        private String _CUSTNMBR;
        private String _CUSTNAME;
        private String _PONUMBER;
        private Int32 _LNITMSEQ;
        private String _DOCID;
        private String _ITEMNMBR;
        private String _ITEMNAME;
        /// <summary>
        /// From here on some backing fields are public and others private. Public ones can be
        /// written either directly or through the matching property, and both routes change the
        /// same storage.
        /// </summary>
        public String _CMPTITNM;
        public String _CMPTNAME;
        private Int32 _GF_Production_Lead_Time;
        private Int32 _GF_Ship_Lead_Time;
        private Decimal _QUANTITY;
        public Decimal _GF_QOHCtl;
        public Decimal _TOTREQS;
        public Decimal _NETREQS;
        public Decimal _QTYONHND;
        public Decimal _REORDLVL;
        public Decimal _SUGGESTED;
        private DateTime _DATE1;
        private DateTime _TIME1;
        public String _VENDNMBR;
        public String _VENDNAME;
        public Decimal _RCVQTY;
        public DateTime _SHIPDATE;
        public String _SHIPMODE;
        /// <summary>
        /// Static, so it is one setting for the whole type rather than for each row. It starts as
        /// ItemDateOrder because that member's value is zero.
        /// </summary>
        private static sortMethod _sortOrder;

        /// <summary>
        /// Each member selects one branch in CompareTo. A value that is not listed here falls to
        /// the default branch, where every pair compares equal.
        /// </summary>
        public enum sortMethod
        {
            ItemDateOrder = 0,
            itemOnly = 1,
            ItemDateType = 2,
            ItemPonumberType = 3
        }

        public DateTime ReqShipDate { get { return _ReqShipDate; } set { _ReqShipDate = value; } }
        public String SOPNUMBE { get { return _SOPNUMBE; } set { _SOPNUMBE = value; } }
        public Int32 SOPTYPE { get { return _SOPTYPE; } set { _SOPTYPE = value; } }
        public String CUSTNMBR { get { return _CUSTNMBR; } set { _CUSTNMBR = value; } }
        public String CUSTNAME { get { return _CUSTNAME; } set { _CUSTNAME = value; } }
        public String PONUMBER { get { return _PONUMBER; } set { _PONUMBER = value; } }
        public Int32 LNITMSEQ { get { return _LNITMSEQ; } set { _LNITMSEQ = value; } }
        public String DOCID { get { return _DOCID; } set { _DOCID = value; } }
        public String ITEMNMBR { get { return _ITEMNMBR; } set { _ITEMNMBR = value; } }
        public String ITEMNAME { get { return _ITEMNAME; } set { _ITEMNAME = value; } }
        public String CMPTITNM { get { return _CMPTITNM; } set { _CMPTITNM = value; } }
        public String CMPTNAME { get { return _CMPTNAME; } set { _CMPTNAME = value; } }
        public Int32 GF_Production_Lead_Time { get { return _GF_Production_Lead_Time; } set { _GF_Production_Lead_Time = value; } }
        public Int32 GF_Ship_Lead_Time { get { return _GF_Ship_Lead_Time; } set { _GF_Ship_Lead_Time = value; } }
        public Decimal QUANTITY { get { return _QUANTITY; } set { _QUANTITY = value; } }
        public Decimal GF_QOHCtl { get { return _GF_QOHCtl; } set { _GF_QOHCtl = value; } }
        public Decimal TOTREQS { get { return _TOTREQS; } set { _TOTREQS = value; } }
        public Decimal NETREQS { get { return _NETREQS; } set { _NETREQS = value; } }
        public Decimal QTYONHND { get { return _QTYONHND; } set { _QTYONHND = value; } }
        public Decimal REORDLVL { get { return _REORDLVL; } set { _REORDLVL = value; } }
        public Decimal SUGGESTED { get { return _SUGGESTED; } set { _SUGGESTED = value; } }
        public DateTime DATE1 { get { return _DATE1; } set { _DATE1 = value; } }
        public DateTime TIME1 { get { return _TIME1; } set { _TIME1 = value; } }
        public String VENDNMBR { get { return _VENDNMBR; } set { _VENDNMBR = value; } }
        public String VENDNAME { get { return _VENDNAME; } set { _VENDNAME = value; } }
        public Decimal RCVQTY { get { return _RCVQTY; } set { _RCVQTY = value; } }
        public DateTime SHIPDATE { get { return _SHIPDATE; } set { _SHIPDATE = value; } }
        public String SHIPMODE { get { return _SHIPMODE; } set { _SHIPMODE = value; } }

        /// <summary>
        /// Assigning this changes how every explosionWorkDetail compares from then on. Set it
        /// immediately before each sort that needs a particular order.
        /// </summary>
        public static sortMethod sortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }

        /// <summary>
        /// A struct constructor has to assign every instance field before it returns. This one
        /// assigns all 28 in parameter order, and the static sort setting is left alone.
        /// </summary>
        public explosionWorkDetail(DateTime ReqShipDate, String SOPNUMBE, Int32 SOPTYPE, String CUSTNMBR, String CUSTNAME, String PONUMBER, Int32 LNITMSEQ, String DOCID, String ITEMNMBR, String ITEMNAME, String CMPTITNM, String CMPTNAME, Int32 GF_Production_Lead_Time, Int32 GF_Ship_Lead_Time, Decimal QUANTITY, Decimal GF_QOHCtl, Decimal TOTREQS, Decimal NETREQS, Decimal QTYONHND, Decimal REORDLVL, Decimal SUGGESTED, DateTime DATE1, DateTime TIME1, String VENDNMBR, String VENDNAME, Decimal RCVQTY, DateTime SHIPDATE, String SHIPMODE)
        {
            _ReqShipDate = ReqShipDate;
            _SOPNUMBE = SOPNUMBE;
            _SOPTYPE = SOPTYPE;
            _CUSTNMBR = CUSTNMBR;
            _CUSTNAME = CUSTNAME;
            _PONUMBER = PONUMBER;
            _LNITMSEQ = LNITMSEQ;
            _DOCID = DOCID;
            _ITEMNMBR = ITEMNMBR;
            _ITEMNAME = ITEMNAME;
            _CMPTITNM = CMPTITNM;
            _CMPTNAME = CMPTNAME;
            _GF_Production_Lead_Time = GF_Production_Lead_Time;
            _GF_Ship_Lead_Time = GF_Ship_Lead_Time;
            _QUANTITY = QUANTITY;
            _GF_QOHCtl = GF_QOHCtl;
            _TOTREQS = TOTREQS;
            _NETREQS = NETREQS;
            _QTYONHND = QTYONHND;
            _REORDLVL = REORDLVL;
            _SUGGESTED = SUGGESTED;
            _DATE1 = DATE1;
            _TIME1 = TIME1;
            _VENDNMBR = VENDNMBR;
            _VENDNAME = VENDNAME;
            _RCVQTY = RCVQTY;
            _SHIPDATE = SHIPDATE;
            _SHIPMODE = SHIPMODE;
        }

        /// <summary>
        /// Prints the component name, required ship date, order number, PO number and order type,
        /// separated by spaces. String.Format renders a null string argument as empty, so a null
        /// name produces a leading space rather than an exception.
        /// </summary>
        public override String ToString()
        {
            return String.Format("{0} {1} {2} {3} {4}", _CMPTNAME, _ReqShipDate.ToString(), _SOPNUMBE, _PONUMBER, _SOPTYPE.ToString());
        }

        /// <summary>
        /// Orders rows according to the static _sortOrder. A negative result puts this row first, a
        /// positive result puts the other row first, and zero marks a tie.
        /// </summary>
        public Int32 CompareTo(Object obj)
        {
            // The is test is false for null as well as for any other type, so both cases reach the
            // throw at the end.
            if (obj is explosionWorkDetail)
            {
                explosionWorkDetail other = (explosionWorkDetail)obj;
                switch (_sortOrder)
                {
                    // Sorts by component name, then by required ship date, then by order number.
                    // For example, two rows for the same component and date with SOPNUMBE "100"
                    // and "200" return a negative value, so "100" sorts first.
                    case sortMethod.ItemDateOrder:
                        // Equality here uses the ordinal == operator, while the ordering below
                        // uses String.CompareTo, which is culture-sensitive. Two null names count
                        // as equal. A null name on this row that differs from the other row's name
                        // throws NullReferenceException at CompareTo.
                        if (_CMPTNAME == other.CMPTNAME)
                        {
                            if (_ReqShipDate == other.ReqShipDate)
                            {
                                return _SOPNUMBE.CompareTo(other.SOPNUMBE);
                            }
                            // DateTime.CompareTo compares tick counts only, so two dates with the
                            // same ticks but different Kind values are treated as equal by the ==
                            // test above.
                            return _ReqShipDate.CompareTo(other.ReqShipDate);
                        }
                        return _CMPTNAME.CompareTo(other.CMPTNAME);

                    // Compares by component name alone, so rows for the same component tie at
                    // zero. Array.Sort and List.Sort are not stable, so tied rows may come out in
                    // any order.
                    case sortMethod.itemOnly:
                        return _CMPTNAME.CompareTo(other.CMPTNAME);

                    // Uses the same name and date keys as ItemDateOrder, but breaks the final tie
                    // by numeric order type instead of by order number.
                    case sortMethod.ItemDateType:
                        if (_CMPTNAME == other.CMPTNAME)
                        {
                            if (_ReqShipDate == other.ReqShipDate)
                            {
                                // Int32 comparison: with an SOPTYPE of 2 on this row and 3 on the
                                // other, the result is negative, so the type 2 row sorts first.
                                return _SOPTYPE.CompareTo(other.SOPTYPE);
                            }
                            return _ReqShipDate.CompareTo(other.ReqShipDate);
                        }
                        return _CMPTNAME.CompareTo(other.CMPTNAME);

                    // Ignores the date entirely and groups rows by component name, then PO number,
                    // then order type. A null PONUMBER on this row that differs from the other
                    // row's PO number throws at CompareTo.
                    case sortMethod.ItemPonumberType:
                        if (_CMPTNAME == other.CMPTNAME)
                        {
                            if (_PONUMBER == other.PONUMBER)
                            {
                                return _SOPTYPE.CompareTo(other.SOPTYPE);
                            }
                            return _PONUMBER.CompareTo(other.PONUMBER);
                        }
                        return _CMPTNAME.CompareTo(other.CMPTNAME);

                    // Reached only when sortOrder holds an integer cast that matches no enum
                    // member. Every pair then compares equal and the sort gives no defined order.
                    default:
                        return 0;
                }
            }

            throw new ArgumentException("This object is not a explosionWorkDetail.");
        }
    }

    /// <summary>
    /// Summary row holding user, grand parent, parent item and component identifiers, the same
    /// quantity figures as the detail row, and the integer flags FSHGDFLG and GF_Unexploded_Itm.
    /// All backing fields are public.
    /// </summary>
    public struct explosionWorkSummary : IComparable
    {
        public String _USERID;
        public String _GF_Grand_Parent_Number;
        public String _GF_Grand_Parent_Name;
        public String _ITEMNMBR;
        public String _ITEMNAME;
        public String _CMPTITNM;
        public String _CMPTNAME;
        public Decimal _QUANTITY;
        public Decimal _GF_QOHCtl;
        public Decimal _TOTREQS;
        public Decimal _NETREQS;
        public Decimal _QTYONHND;
        public Decimal _REORDLVL;
        public Decimal _SUGGESTED;
        public Int32 _FSHGDFLG;
        public Int32 _GF_Unexploded_Itm;
        /// <summary>
        /// Shared by every explosionWorkSummary, and defaults to useridFinishedGood because that
        /// member is zero.
        /// </summary>
        private static sortMethod _sortOrder;

        /// <summary>
        /// Members map to the branches of CompareTo below. An unlisted value makes every pair
        /// compare equal.
        /// </summary>
        public enum sortMethod
        {
            useridFinishedGood = 0,
            FinishedGood = 1,
            unexploded = 2
        }

        public String USERID { get { return _USERID; } set { _USERID = value; } }
        public String GF_Grand_Parent_Number { get { return _GF_Grand_Parent_Number; } set { _GF_Grand_Parent_Number = value; } }
        public String GF_Grand_Parent_Name { get { return _GF_Grand_Parent_Name; } set { _GF_Grand_Parent_Name = value; } }
        public String ITEMNMBR { get { return _ITEMNMBR; } set { _ITEMNMBR = value; } }
        public String ITEMNAME { get { return _ITEMNAME; } set { _ITEMNAME = value; } }
        public String CMPTITNM { get { return _CMPTITNM; } set { _CMPTITNM = value; } }
        public String CMPTNAME { get { return _CMPTNAME; } set { _CMPTNAME = value; } }
        public Decimal QUANTITY { get { return _QUANTITY; } set { _QUANTITY = value; } }
        public Decimal GF_QOHCtl { get { return _GF_QOHCtl; } set { _GF_QOHCtl = value; } }
        public Decimal TOTREQS { get { return _TOTREQS; } set { _TOTREQS = value; } }
        public Decimal NETREQS { get { return _NETREQS; } set { _NETREQS = value; } }
        public Decimal QTYONHND { get { return _QTYONHND; } set { _QTYONHND = value; } }
        public Decimal REORDLVL { get { return _REORDLVL; } set { _REORDLVL = value; } }
        public Decimal SUGGESTED { get { return _SUGGESTED; } set { _SUGGESTED = value; } }
        public Int32 FSHGDFLG { get { return _FSHGDFLG; } set { _FSHGDFLG = value; } }
        public Int32 GF_Unexploded_Itm { get { return _GF_Unexploded_Itm; } set { _GF_Unexploded_Itm = value; } }

        /// <summary>
        /// Changing this affects all later comparisons of summary rows anywhere in the process, not
        /// only the next sort call.
        /// </summary>
        public static sortMethod sortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }

        /// <summary>
        /// Assigns all 16 instance fields, as a struct constructor must, taking the parameters in
        /// declaration order.
        /// </summary>
        public explosionWorkSummary(String USERID, String GF_Grand_Parent_Number, String GF_Grand_Parent_Name, String ITEMNMBR, String ITEMNAME, String CMPTITNM, String CMPTNAME, Decimal QUANTITY, Decimal GF_QOHCtl, Decimal TOTREQS, Decimal NETREQS, Decimal QTYONHND, Decimal REORDLVL, Decimal SUGGESTED, Int32 FSHGDFLG, Int32 GF_Unexploded_Itm)
        {
            _USERID = USERID;
            _GF_Grand_Parent_Number = GF_Grand_Parent_Number;
            _GF_Grand_Parent_Name = GF_Grand_Parent_Name;
            _ITEMNMBR = ITEMNMBR;
            _ITEMNAME = ITEMNAME;
            _CMPTITNM = CMPTITNM;
            _CMPTNAME = CMPTNAME;
            _QUANTITY = QUANTITY;
            _GF_QOHCtl = GF_QOHCtl;
            _TOTREQS = TOTREQS;
            _NETREQS = NETREQS;
            _QTYONHND = QTYONHND;
            _REORDLVL = REORDLVL;
            _SUGGESTED = SUGGESTED;
            _FSHGDFLG = FSHGDFLG;
            _GF_Unexploded_Itm = GF_Unexploded_Itm;
        }

        public override String ToString()
        {
            // Prints only the user id and the two flags, so rows that differ only in item or
            // quantity print identically.
            return String.Format("{0} {1} {2}", _USERID, _FSHGDFLG, _GF_Unexploded_Itm);
        }

        public Int32 CompareTo(Object obj)
        {
            if (obj is explosionWorkSummary)
            {
                explosionWorkSummary other = (explosionWorkSummary)obj;
                switch (_sortOrder)
                {
                    // Sorts by user id ascending and then by FSHGDFLG descending, because the flag
                    // comparison is negated. For example, with the same user and flags 1 and 0,
                    // 1.CompareTo(0) is positive, the negation makes it negative, and the flag 1
                    // row comes first.
                    case sortMethod.useridFinishedGood:
                        if (_USERID == other.USERID)
                        {
                            return -_FSHGDFLG.CompareTo(other.FSHGDFLG);
                        }
                        // String.CompareTo is culture-sensitive. A null USERID on this row that
                        // differs from the other row's user id throws NullReferenceException.
                        return _USERID.CompareTo(other.USERID);

                    // Sorts on the flag alone, in ascending order, unlike the descending use of
                    // the same field in the branch above. Rows with equal flags tie at zero.
                    case sortMethod.FinishedGood:
                        return _FSHGDFLG.CompareTo(other.FSHGDFLG);

                    // Sorts ascending on GF_Unexploded_Itm only. Every other field is ignored, so
                    // rows with the same value are left in no defined order.
                    case sortMethod.unexploded:
                        return _GF_Unexploded_Itm.CompareTo(other.GF_Unexploded_Itm);

                    default:
                        return 0;
                }
            }

            throw new ArgumentException("This object is not a explosionWorkSummary.");
        }
    }

    /// <summary>
    /// Item master record holding stock and reorder figures, the integer flags FSHGDFLG and
    /// NEEDTOEXPLODE, preferred vendor, item type, ship and production lead times, minimum order
    /// quantity, normal and rush ship modes, and unit cost and price. All backing fields are
    /// public.
    /// </summary>
    public struct itemMaster : IComparable
    {
        public String _ITEMNMBR;
        public String _ITEMNAME;
        public Decimal _QTYONHND;
        public Decimal _REORDLVL;
        public Int32 _FSHGDFLG;
        public Int32 _NEEDTOEXPLODE;
        public String _PREFVENDID;
        public String _PREFVENDNAME;
        public String _ITEMTYPE;
        public Int32 _SHIPLEADTIME;
        public Int32 _PRODLEADTIME;
        public Int32 _MINIMUMORDERQTY;
        public String _NORMALSHIPMODE;
        public String _RUSHSHIPMODE;
        public Decimal _UNITCOST;
        public Decimal _UNITPRCE;
        private static sortMethod _sortOrder;

        /// <summary>
        /// Has a single member, so item number is the only ordering this type offers.
        /// </summary>
        public enum sortMethod
        {
            itemNumber = 0
        }

        public String ITEMNMBR { get { return _ITEMNMBR; } set { _ITEMNMBR = value; } }
        public String ITEMNAME { get { return _ITEMNAME; } set { _ITEMNAME = value; } }
        public Decimal QTYONHND { get { return _QTYONHND; } set { _QTYONHND = value; } }
        public Decimal REORDLVL { get { return _REORDLVL; } set { _REORDLVL = value; } }
        public Int32 FSHGDFLG { get { return _FSHGDFLG; } set { _FSHGDFLG = value; } }
        public Int32 NEEDTOEXPLODE { get { return _NEEDTOEXPLODE; } set { _NEEDTOEXPLODE = value; } }
        public String PREFVENDID { get { return _PREFVENDID; } set { _PREFVENDID = value; } }
        public String PREFVENDNAME { get { return _PREFVENDNAME; } set { _PREFVENDNAME = value; } }
        public String ITEMTYPE { get { return _ITEMTYPE; } set { _ITEMTYPE = value; } }
        public Int32 SHIPLEADTIME { get { return _SHIPLEADTIME; } set { _SHIPLEADTIME = value; } }
        public Int32 PRODLEADTIME { get { return _PRODLEADTIME; } set { _PRODLEADTIME = value; } }
        public Int32 MINIMUMORDERQTY { get { return _MINIMUMORDERQTY; } set { _MINIMUMORDERQTY = value; } }
        public String NORMALSHIPMODE { get { return _NORMALSHIPMODE; } set { _NORMALSHIPMODE = value; } }
        public String RUSHSHIPMODE { get { return _RUSHSHIPMODE; } set { _RUSHSHIPMODE = value; } }
        public Decimal UNITCOST { get { return _UNITCOST; } set { _UNITCOST = value; } }
        public Decimal UNITPRCE { get { return _UNITPRCE; } set { _UNITPRCE = value; } }

        public static sortMethod sortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }

        /// <summary>
        /// Assigns all 16 instance fields from the parameters in the same order.
        /// </summary>
        public itemMaster(String ITEMNMBR, String ITEMNAME, Decimal QTYONHND, Decimal REORDLVL, Int32 FSHGDFLG, Int32 NEEDTOEXPLODE, String PREFVENDID, String PREFVENDNAME, String ITEMTYPE, Int32 SHIPLEADTIME, Int32 PRODLEADTIME, Int32 MINIMUMORDERQTY, String NORMALSHIPMODE, String RUSHSHIPMODE, Decimal UNITCOST, Decimal UNITPRCE)
        {
            _ITEMNMBR = ITEMNMBR;
            _ITEMNAME = ITEMNAME;
            _QTYONHND = QTYONHND;
            _REORDLVL = REORDLVL;
            _FSHGDFLG = FSHGDFLG;
            _NEEDTOEXPLODE = NEEDTOEXPLODE;
            _PREFVENDID = PREFVENDID;
            _PREFVENDNAME = PREFVENDNAME;
            _ITEMTYPE = ITEMTYPE;
            _SHIPLEADTIME = SHIPLEADTIME;
            _PRODLEADTIME = PRODLEADTIME;
            _MINIMUMORDERQTY = MINIMUMORDERQTY;
            _NORMALSHIPMODE = NORMALSHIPMODE;
            _RUSHSHIPMODE = RUSHSHIPMODE;
            _UNITCOST = UNITCOST;
            _UNITPRCE = UNITPRCE;
        }

        public override String ToString()
        {
            // Prints the item number only, which matches the sole sort key.
            return String.Format("{0}", _ITEMNMBR);
        }

        public Int32 CompareTo(Object obj)
        {
            if (obj is itemMaster)
            {
                itemMaster other = (itemMaster)obj;
                // Any sortOrder value other than itemNumber makes every pair compare equal. A null
                // ITEMNMBR on this row throws at CompareTo.
                if (_sortOrder == sortMethod.itemNumber)
                {
                    return _ITEMNMBR.CompareTo(other.ITEMNMBR);
                }
                return 0;
            }

            throw new ArgumentException("This object is not a itemMaster.");
        }
    }

    /// <summary>
    /// Link from a parent item to one component, with QUANTITY as the only numeric field. Each row
    /// holds one parent and component pair, so a parent with several components appears in several
    /// rows.
    /// </summary>
    public struct itemAssembly : IComparable
    {
        public String _ITEMNMBR;
        public String _ITEMNAME;
        public String _CMPTITNM;
        public String _CMPTNAME;
        public Decimal _QUANTITY;
        /// <summary>
        /// Shared across all itemAssembly values, and defaults to parent because that member is
        /// zero.
        /// </summary>
        private static sortMethod _sortOrder;

        public enum sortMethod
        {
            parent = 0,
            parentChild = 1
        }

        public String ITEMNMBR { get { return _ITEMNMBR; } set { _ITEMNMBR = value; } }
        public String ITEMNAME { get { return _ITEMNAME; } set { _ITEMNAME = value; } }
        public String CMPTITNM { get { return _CMPTITNM; } set { _CMPTITNM = value; } }
        public String CMPTNAME { get { return _CMPTNAME; } set { _CMPTNAME = value; } }
        public Decimal QUANTITY { get { return _QUANTITY; } set { _QUANTITY = value; } }

        public static sortMethod sortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }

        public itemAssembly(String ITEMNMBR, String ITEMNAME, String CMPTITNM, String CMPTNAME, Decimal QUANTITY)
        {
            _ITEMNMBR = ITEMNMBR;
            _ITEMNAME = ITEMNAME;
            _CMPTITNM = CMPTITNM;
            _CMPTNAME = CMPTNAME;
            _QUANTITY = QUANTITY;
        }

        public override String ToString()
        {
            // Prints the parent item number and the component item number.
            return String.Format("{0} {1}", _ITEMNMBR, _CMPTITNM);
        }

        public Int32 CompareTo(Object obj)
        {
            if (obj is itemAssembly)
            {
                itemAssembly other = (itemAssembly)obj;
                switch (_sortOrder)
                {
                    // Sorts by parent item number only, so component rows under the same parent
                    // tie and stay in no defined order.
                    case sortMethod.parent:
                        return _ITEMNMBR.CompareTo(other.ITEMNMBR);

                    // Sorts by parent item number, then by component item number. For example,
                    // rows (P1, C2) and (P1, C1) share a parent, so the components decide and (P1,
                    // C1) comes first.
                    case sortMethod.parentChild:
                        // The ordinal == test groups rows whose parent strings match exactly. When
                        // the parents differ, the culture-sensitive CompareTo on the next branch
                        // decides the order.
                        if (_ITEMNMBR == other.ITEMNMBR)
                        {
                            return _CMPTITNM.CompareTo(other.CMPTITNM);
                        }
                        return _ITEMNMBR.CompareTo(other.ITEMNMBR);

                    default:
                        return 0;
                }
            }

            throw new ArgumentException("This object is not a itemAssembly.");
        }
    }

    /// <summary>
    /// Sales demand line carrying the same order, customer, item, lead time, vendor, receipt and
    /// shipping fields as explosionWorkDetail, but without the component identifiers or the
    /// planning quantities. All backing fields are private, so callers can reach them only through
    /// the properties.
    /// </summary>
    public struct salesDemandTrx : IComparable
    {
        private DateTime _ReqShipDate;
        private String _SOPNUMBE;
        private Int32 _SOPTYPE;
        private String _CUSTNMBR;
        private String _CUSTNAME;
        private String _PONUMBER;
        private Int32 _LNITMSEQ;
        private String _DOCID;
        private String _ITEMNMBR;
        private String _ITEMNAME;
        private Int32 _GF_Production_Lead_Time;
        private Int32 _GF_Ship_Lead_Time;
        private Decimal _QUANTITY;
        private DateTime _DATE1;
        private DateTime _TIME1;
        private String _VENDNMBR;
        private String _VENDNAME;
        private Decimal _RCVQTY;
        private DateTime _SHIPDATE;
        private String _SHIPMODE;
        /// <summary>
        /// Shared by every salesDemandTrx, and starts as dateItemOrder because that member is zero.
        /// </summary>
        private static sortMethod _sortOrder;

        public enum sortMethod
        {
            dateItemOrder = 0
        }

        public DateTime ReqShipDate { get { return _ReqShipDate; } set { _ReqShipDate = value; } }
        public String SOPNUMBE { get { return _SOPNUMBE; } set { _SOPNUMBE = value; } }
        public Int32 SOPTYPE { get { return _SOPTYPE; } set { _SOPTYPE = value; } }
        public String CUSTNMBR { get { return _CUSTNMBR; } set { _CUSTNMBR = value; } }
        public String CUSTNAME { get { return _CUSTNAME; } set { _CUSTNAME = value; } }
        public String PONUMBER { get { return _PONUMBER; } set { _PONUMBER = value; } }
        public Int32 LNITMSEQ { get { return _LNITMSEQ; } set { _LNITMSEQ = value; } }
        public String DOCID { get { return _DOCID; } set { _DOCID = value; } }
        public String ITEMNMBR { get { return _ITEMNMBR; } set { _ITEMNMBR = value; } }
        public String ITEMNAME { get { return _ITEMNAME; } set { _ITEMNAME = value; } }
        public Int32 GF_Production_Lead_Time { get { return _GF_Production_Lead_Time; } set { _GF_Production_Lead_Time = value; } }
        public Int32 GF_Ship_Lead_Time { get { return _GF_Ship_Lead_Time; } set { _GF_Ship_Lead_Time = value; } }
        public Decimal QUANTITY { get { return _QUANTITY; } set { _QUANTITY = value; } }
        public DateTime DATE1 { get { return _DATE1; } set { _DATE1 = value; } }
        public DateTime TIME1 { get { return _TIME1; } set { _TIME1 = value; } }
        public String VENDNMBR { get { return _VENDNMBR; } set { _VENDNMBR = value; } }
        public String VENDNAME { get { return _VENDNAME; } set { _VENDNAME = value; } }
        public Decimal RCVQTY { get { return _RCVQTY; } set { _RCVQTY = value; } }
        public DateTime SHIPDATE { get { return _SHIPDATE; } set { _SHIPDATE = value; } }
        public String SHIPMODE { get { return _SHIPMODE; } set { _SHIPMODE = value; } }

        public static sortMethod sortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }

        /// <summary>
        /// Assigns all 20 instance fields from the parameters in declaration order.
        /// </summary>
        public salesDemandTrx(DateTime ReqShipDate, String SOPNUMBE, Int32 SOPTYPE, String CUSTNMBR, String CUSTNAME, String PONUMBER, Int32 LNITMSEQ, String DOCID, String ITEMNMBR, String ITEMNAME, Int32 GF_Production_Lead_Time, Int32 GF_Ship_Lead_Time, Decimal QUANTITY, DateTime DATE1, DateTime TIME1, String VENDNMBR, String VENDNAME, Decimal RCVQTY, DateTime SHIPDATE, String SHIPMODE)
        {
            _ReqShipDate = ReqShipDate;
            _SOPNUMBE = SOPNUMBE;
            _SOPTYPE = SOPTYPE;
            _CUSTNMBR = CUSTNMBR;
            _CUSTNAME = CUSTNAME;
            _PONUMBER = PONUMBER;
            _LNITMSEQ = LNITMSEQ;
            _DOCID = DOCID;
            _ITEMNMBR = ITEMNMBR;
            _ITEMNAME = ITEMNAME;
            _GF_Production_Lead_Time = GF_Production_Lead_Time;
            _GF_Ship_Lead_Time = GF_Ship_Lead_Time;
            _QUANTITY = QUANTITY;
            _DATE1 = DATE1;
            _TIME1 = TIME1;
            _VENDNMBR = VENDNMBR;
            _VENDNAME = VENDNAME;
            _RCVQTY = RCVQTY;
            _SHIPDATE = SHIPDATE;
            _SHIPMODE = SHIPMODE;
        }

        public override String ToString()
        {
            // Prints the item name rather than the item number, followed by the required ship
            // date, order number and order type.
            return String.Format("{0} {1} {2} {3}", _ITEMNAME, _ReqShipDate.ToString(), _SOPNUMBE, _SOPTYPE.ToString());
        }

        public Int32 CompareTo(Object obj)
        {
            if (obj is salesDemandTrx)
            {
                salesDemandTrx other = (salesDemandTrx)obj;
                switch (_sortOrder)
                {
                    // Sorts by required ship date, earliest first, and then by item number. For
                    // example, two lines due on the same day for items "B" and "A" return a
                    // positive value, so "A" comes first. Lines with the same date and item tie at
                    // zero.
                    case sortMethod.dateItemOrder:
                        if (_ReqShipDate == other.ReqShipDate)
                        {
                            return _ITEMNMBR.CompareTo(other.ITEMNMBR);
                        }
                        return _ReqShipDate.CompareTo(other.ReqShipDate);

                    // Reachable only with a cast integer that matches no member. Every pair then
                    // compares equal.
                    default:
                        return 0;
                }
            }

            // Thrown for null and for any object that is not a salesDemandTrx, because the is test
            // above is false in both cases.
            throw new ArgumentException("This object is not a salesDemandTrx.");
        }
    }
}
