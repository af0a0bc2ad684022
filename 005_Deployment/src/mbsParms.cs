/*
 * Holds process-wide settings and counters as static fields, so every part of the program reads
 * and writes one shared copy without creating an instance. Each field takes its initial value once
 * per process, no later than its first use.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization.Json;
using Microsoft.Win32;
using quateZa;

namespace velmeNia
{
    /// <summary>
    /// Only static members are declared, so instances carry no data, and no locking guards
    /// concurrent writes.
    /// </summary>
    public struct mbsParms
    {
        public static string mnpProductCode = "MARSXCELVSTA";
        public static string vrsnNbr = "Version 3.02.03";
        public static string mnpAccessKey = "";
        /// <summary>
        /// Copied from application settings during static initialization, so later settings changes
        /// do not reach it unless the field is reassigned.
        /// </summary>
        public static string theSqlConnection = Properties.Settings.Default.gfQBMARSMRPConnectionString;

        public static string userID = "USER";
        public static string companyName = "";

        /// <summary>
        /// Date drops the time of day, fixing the start at local midnight of the initialization
        /// day.
        /// </summary>
        public static DateTime scheduleStartDate = DateTime.Now.Date;
        public static int daysPerInterval = 7;
        public static int reportFormat = 1;
        public static int includeInReport = 2;

        public static bool explodeThruOrders = true;
        public static bool explodeThruInvoices = false;
        public static bool explodeThruEstimates = false;
        public static bool createExcelTable = false;
        public static bool createProjectTables = false;
        public static bool deleteOpenPoCutOffDate = false;

        public static int recordCount = 50;
        /// <summary>
        /// Counters start at zero, and nothing here resets them.
        /// </summary>
        public static long bmsCount = 0;
        public static long genPosCount = 0;

        public static decimal sufficientStock = 0;
        public static decimal insufficientStock = 0;
        public static decimal excessiveStock = 0;

        public static int indentedBOMCount = 0;
        public static int msProjectLineSeq = 0;
        public static bool dbug = false;

        public static decimal capacity = 0;
        public static int capacity_type = 0;
        public static bool bDone = false;
        public static bool poRecordChanged = false;
        public static string selectedSites = "";

        public static string supportEmail = "support@vendor.example";
        public static string supportPhone = "(555) 010-0000";
    }
}
