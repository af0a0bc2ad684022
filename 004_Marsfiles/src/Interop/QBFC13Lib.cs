/*
 * Declares two integer enums that this code shares with the QBXMLRP2 COM type library through type
 * equivalence. Each enum matches the library's type by the scope GUID and the full name given in
 * its attribute, so the values cross the COM boundary as the fixed numbers written here.
 */
#pragma warning disable 1591

namespace QBFC13Lib {
    /// <summary>
    /// Type equivalence uses the scope GUID and identifier string in this attribute, so both must
    /// stay exactly as written. The members keep the same 0, 1, 2 order as QBFileMode in
    /// Interop.QBXMLRP2, so casting through int maps omMultiUser (1) to qbFileOpenMultiUser (1).
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("0cb030a6-7b72-42ce-b92a-849b4a4a2cfb", "QBFC13Lib.ENOpenMode")]
    public enum ENOpenMode {
        
        /// <summary>
        /// Zero is default(ENOpenMode), so a field or array slot that is never assigned reads as
        /// omSingleUser rather than as an empty or unset mode.
        /// </summary>
        omSingleUser = 0,
        
        omMultiUser = 1,
        
        omDontCare = 2,
    }
    
    /// <summary>
    /// The codes are not contiguous, and casting a missing number still succeeds. For example,
    /// (ENResponseType)1017 yields a value with no name, and Enum.IsDefined returns false for it.
    /// Any switch over these values therefore needs a default branch.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("0cb030a6-7b72-42ce-b92a-849b4a4a2cfb", "QBFC13Lib.ENResponseType")]
    public enum ENResponseType {
        
        /// <summary>
        /// rtNA is the only negative member. default(ENResponseType) is 0, which no member names,
        /// so an unassigned field is neither rtNA nor a real code.
        /// </summary>
        rtNA = -1,
        
        /// <summary>
        /// From here up to rtBillModRs at 1181, every name ends in Rs. The Rq names follow in one
        /// block from 1182 to 1352, and after that the two kinds are mixed.
        /// </summary>
        rtItemNonInventoryAddRs = 1001,
        
        rtEmployeeQueryRs = 1002,
        
        rtEntityQueryRs = 1003,
        
        rtItemDiscountModRs = 1004,
        
        rtVendorTypeQueryRs = 1006,
        
        rtDateDrivenTermsAddRs = 1007,
        
        rtHostQueryRs = 1008,
        
        rtItemInventoryAddRs = 1009,
        
        rtOtherNameQueryRs = 1010,
        
        rtItemOtherChargeModRs = 1012,
        
        rtJournalEntryAddRs = 1013,
        
        rtItemSubtotalAddRs = 1014,
        
        rtCustomerQueryRs = 1015,
        
        rtCustomerAddRs = 1016,
        
        /// <summary>
        /// Here the sequence skips 1017: rtCustomerAddRs is 1016 and rtSalesTaxCodeAddRs is 1018.
        /// This is one of several gaps, so a loop from 1001 upward would hit unnamed values.
        /// </summary>
        rtSalesTaxCodeAddRs = 1018,
        
        rtItemGroupQueryRs = 1019,
        
        rtAccountModRs = 1020,
        
        rtCreditCardCreditQueryRs = 1022,
        
        rtItemQueryRs = 1023,
        
        rtTxnDelRs = 1024,
        
        rtEmployeeModRs = 1025,
        
        rtItemSalesTaxModRs = 1026,
        
        rtSalesRepModRs = 1027,
        
        rtJournalEntryQueryRs = 1028,
        
        rtCustomerMsgAddRs = 1029,
        
        rtShipMethodAddRs = 1030,
        
        rtCustomerTypeAddRs = 1031,
        
        rtCheckAddRs = 1032,
        
        rtReceivePaymentAddRs = 1033,
        
        rtVendorCreditAddRs = 1034,
        
        rtItemNonInventoryModRs = 1035,
        
        rtShipMethodQueryRs = 1036,
        
        rtCreditMemoQueryRs = 1037,
        
        rtClassQueryRs = 1038,
        
        rtItemDiscountQueryRs = 1039,
        
        rtItemServiceAddRs = 1040,
        
        rtPurchaseOrderQueryRs = 1041,
        
        rtItemInventoryQueryRs = 1042,
        
        rtSalesReceiptAddRs = 1043,
        
        rtSalesReceiptQueryRs = 1044,
        
        rtToDoModRs = 1045,
        
        rtEstimateQueryRs = 1046,
        
        rtItemServiceQueryRs = 1047,
        
        rtBillAddRs = 1048,
        
        rtVendorAddRs = 1050,
        
        rtItemInventoryModRs = 1051,
        
        rtVendorCreditQueryRs = 1052,
        
        rtItemPaymentAddRs = 1053,
        
        rtDateDrivenTermsQueryRs = 1054,
        
        rtCreditCardCreditAddRs = 1055,
        
        rtItemSubtotalModRs = 1056,
        
        rtCustomerModRs = 1057,
        
        rtVendorTypeAddRs = 1058,
        
        rtItemSalesTaxGroupAddRs = 1059,
        
        rtChargeAddRs = 1060,
        
        rtSalesTaxCodeModRs = 1061,
        
        rtClassAddRs = 1062,
        
        rtItemGroupAddRs = 1063,
        
        rtItemSalesTaxQueryRs = 1064,
        
        rtTimeTrackingQueryRs = 1065,
        
        rtPayrollItemWageQueryRs = 1066,
        
        rtCheckQueryRs = 1067,
        
        rtItemOtherChargeQueryRs = 1068,
        
        rtInvoiceQueryRs = 1069,
        
        rtChargeQueryRs = 1070,
        
        rtOtherNameAddRs = 1071,
        
        rtCreditMemoAddRs = 1072,
        
        rtToDoQueryRs = 1073,
        
        rtCreditCardChargeAddRs = 1074,
        
        rtPaymentMethodQueryRs = 1075,
        
        /// <summary>
        /// Another gap follows: 1076 is skipped before this member, and 1078 and 1079 are skipped
        /// after it, so the next named value is rtItemPaymentQueryRs at 1080.
        /// </summary>
        rtCompanyQueryRs = 1077,
        
        rtItemPaymentQueryRs = 1080,
        
        rtJobTypeQueryRs = 1081,
        
        rtAccountQueryRs = 1082,
        
        rtItemDiscountAddRs = 1083,
        
        rtItemServiceModRs = 1084,
        
        rtCustomerMsgQueryRs = 1085,
        
        rtVendorModRs = 1086,
        
        rtItemPaymentModRs = 1087,
        
        rtInvoiceAddRs = 1088,
        
        rtBillQueryRs = 1089,
        
        rtStandardTermsAddRs = 1090,
        
        rtItemOtherChargeAddRs = 1091,
        
        rtItemSubtotalQueryRs = 1092,
        
        rtReceivePaymentQueryRs = 1093,
        
        rtPaymentMethodAddRs = 1095,
        
        rtPurchaseOrderAddRs = 1096,
        
        rtCreditCardChargeQueryRs = 1097,
        
        rtItemSalesTaxGroupModRs = 1098,
        
        rtListDelRs = 1099,
        
        rtClassModRs = 1100,
        
        rtItemGroupModRs = 1101,
        
        rtItemNonInventoryQueryRs = 1102,
        
        rtTimeTrackingAddRs = 1103,
        
        rtEstimateAddRs = 1104,
        
        rtAccountAddRs = 1105,
        
        rtPreferencesQueryRs = 1106,
        
        rtJobTypeAddRs = 1107,
        
        rtToDoAddRs = 1108,
        
        rtCustomerTypeQueryRs = 1109,
        
        rtVendorQueryRs = 1110,
        
        rtTxnVoidRs = 1111,
        
        rtSalesRepQueryRs = 1112,
        
        rtStandardTermsQueryRs = 1113,
        
        rtEmployeeAddRs = 1114,
        
        rtItemSalesTaxAddRs = 1115,
        
        rtOtherNameModRs = 1116,
        
        rtSalesRepAddRs = 1117,
        
        rtTermsQueryRs = 1119,
        
        rtItemSalesTaxGroupQueryRs = 1120,
        
        rtSalesTaxCodeQueryRs = 1121,
        
        rtBillPaymentCreditCardQueryRs = 1122,
        
        rtBillPaymentCheckQueryRs = 1123,
        
        rtItemInventoryAssemblyQueryRs = 1124,
        
        rtInventoryAdjustmentQueryRs = 1125,
        
        rtListDeletedQueryRs = 1126,
        
        rtDataExtDefQueryRs = 1127,
        
        rtItemInventoryAssemblyAddRs = 1128,
        
        rtCustomDetailReportQueryRs = 1129,
        
        rtBillToPayQueryRs = 1130,
        
        rtBillPaymentCreditCardAddRs = 1131,
        
        rtGeneralSummaryReportQueryRs = 1132,
        
        rtDepositQueryRs = 1133,
        
        rtDataExtAddRs = 1134,
        
        rtPayrollItemWageAddRs = 1135,
        
        rtDataExtModRs = 1136,
        
        rtGeneralDetailReportQueryRs = 1137,
        
        rtJobReportQueryRs = 1138,
        
        rtBudgetSummaryReportQueryRs = 1139,
        
        rtBillPaymentCheckAddRs = 1140,
        
        rtDepositAddRs = 1141,
        
        rtDataExtDefAddRs = 1142,
        
        rtDataExtDelRs = 1143,
        
        rtDataExtDefModRs = 1144,
        
        rtTimeReportQueryRs = 1145,
        
        rtReceivePaymentToDepositQueryRs = 1146,
        
        rtCompanyActivityQueryRs = 1147,
        
        rtAgingReportQueryRs = 1148,
        
        rtInventoryAdjustmentAddRs = 1149,
        
        rtTxnDeletedQueryRs = 1150,
        
        rtSalesTaxPaymentCheckQueryRs = 1151,
        
        rtCustomSummaryReportQueryRs = 1152,
        
        rtDataExtDefDelRs = 1153,
        
        rtSalesOrderQueryRs = 1154,
        
        rtSalesOrderAddRs = 1155,
        
        rtPurchaseOrderModRs = 1156,
        
        rtInvoiceModRs = 1157,
        
        rtItemInventoryAssemblyModRs = 1158,
        
        rtPayrollDetailReportQueryRs = 1159,
        
        rtUIEventSubscriptionQueryRs = 1160,
        
        rtSalesOrderModRs = 1161,
        
        rtPayrollItemNonWageQueryRs = 1162,
        
        rtUIExtensionSubscriptionQueryRs = 1163,
        
        /// <summary>
        /// 1164 is missing between rtUIExtensionSubscriptionQueryRs (1163) and this member (1165),
        /// so casting 1164 produces an unnamed value.
        /// </summary>
        rtPayrollSummaryReportQueryRs = 1165,
        
        rtTemplateQueryRs = 1166,
        
        rtDataEventSubscriptionQueryRs = 1167,
        
        rtDataEventRecoveryInfoQueryRs = 1168,
        
        rtItemFixedAssetQueryRs = 1169,
        
        rtChargeModRs = 1170,
        
        rtEstimateModRs = 1171,
        
        rtItemFixedAssetModRs = 1172,
        
        rtItemFixedAssetAddRs = 1173,
        
        rtUIExtensionSubscriptionAddRs = 1174,
        
        rtUIEventSubscriptionAddRs = 1175,
        
        rtCreditMemoModRs = 1176,
        
        rtDataEventSubscriptionAddRs = 1177,
        
        /// <summary>
        /// 1178 is skipped here, the last gap in the Rs block. rtDataEventSubscriptionAddRs is
        /// 1177.
        /// </summary>
        rtItemReceiptQueryRs = 1179,
        
        /// <summary>
        /// This is one of only three names that end in neither Rq nor Rs. The other two are rtNA
        /// and the final member at 1498. Code that sorts members by name suffix has to handle these
        /// separately.
        /// </summary>
        rtQBXMLEvents = 1180,
        
        rtBillModRs = 1181,
        
        /// <summary>
        /// This is the first Rq code. An Rq code and its Rs code have no fixed offset between them.
        /// rtBillModRs is 1181 and rtBillModRq is 1183, two apart, but rtCustomerAddRs is 1016 and
        /// rtCustomerAddRq is 1317. Pairing them therefore needs an explicit lookup, not
        /// arithmetic.
        /// </summary>
        rtCustomSummaryReportQueryRq = 1182,
        
        rtBillModRq = 1183,
        
        rtBillAddRq = 1184,
        
        rtReceivePaymentAddRq = 1185,
        
        rtItemInventoryAssemblyModRq = 1186,
        
        rtItemInventoryAssemblyAddRq = 1187,
        
        rtReceivePaymentQueryRq = 1188,
        
        rtToDoQueryRq = 1189,
        
        rtDataExtModRq = 1190,
        
        rtDataExtAddRq = 1191,
        
        rtAgingReportQueryRq = 1192,
        
        rtOtherNameQueryRq = 1193,
        
        rtCustomerMsgAddRq = 1194,
        
        rtCustomerTypeAddRq = 1195,
        
        rtPayrollDetailReportQueryRq = 1196,
        
        rtCheckQueryRq = 1197,
        
        rtUIEventSubscriptionQueryRq = 1198,
        
        rtCustomerMsgQueryRq = 1199,
        
        rtSalesReceiptQueryRq = 1200,
        
        rtVendorQueryRq = 1201,
        
        rtCustomDetailReportQueryRq = 1202,
        
        rtBillPaymentCreditCardQueryRq = 1203,
        
        rtItemOtherChargeModRq = 1204,
        
        rtItemOtherChargeAddRq = 1205,
        
        rtItemServiceQueryRq = 1206,
        
        rtSalesOrderModRq = 1207,
        
        rtSalesOrderAddRq = 1208,
        
        rtVendorTypeQueryRq = 1209,
        
        rtBillPaymentCheckQueryRq = 1210,
        
        rtPayrollItemNonWageQueryRq = 1211,
        
        rtReceivePaymentToDepositQueryRq = 1212,
        
        rtTimeTrackingAddRq = 1213,
        
        rtStandardTermsQueryRq = 1214,
        
        rtUIExtensionSubscriptionQueryRq = 1215,
        
        rtItemDiscountQueryRq = 1216,
        
        rtVendorTypeAddRq = 1217,
        
        rtCreditMemoQueryRq = 1218,
        
        rtItemReceiptQueryRq = 1219,
        
        rtBillPaymentCreditCardAddRq = 1220,
        
        rtVendorCreditQueryRq = 1221,
        
        rtItemSubtotalQueryRq = 1222,
        
        rtInventoryAdjustmentAddRq = 1223,
        
        rtEntityQueryRq = 1224,
        
        rtPurchaseOrderQueryRq = 1225,
        
        rtVendorCreditAddRq = 1226,
        
        rtPreferencesQueryRq = 1227,
        
        rtItemInventoryAssemblyQueryRq = 1228,
        
        rtGeneralSummaryReportQueryRq = 1229,
        
        rtInvoiceModRq = 1230,
        
        rtInvoiceAddRq = 1231,
        
        rtBillQueryRq = 1232,
        
        rtSalesTaxCodeAddRq = 1233,
        
        rtItemServiceModRq = 1234,
        
        rtItemServiceAddRq = 1235,
        
        rtSalesOrderQueryRq = 1236,
        
        rtSalesRepQueryRq = 1237,
        
        rtListDeletedQueryRq = 1238,
        
        rtAccountQueryRq = 1239,
        
        rtJournalEntryAddRq = 1240,
        
        rtPayrollSummaryReportQueryRq = 1241,
        
        rtInvoiceQueryRq = 1242,
        
        rtOtherNameModRq = 1243,
        
        rtOtherNameAddRq = 1244,
        
        rtTxnDisplayModRq = 1245,
        
        rtTxnDisplayAddRq = 1246,
        
        rtGeneralDetailReportQueryRq = 1247,
        
        rtToDoAddRq = 1248,
        
        rtDataExtDelRq = 1249,
        
        rtSalesRepModRq = 1250,
        
        rtSalesRepAddRq = 1251,
        
        rtItemPaymentQueryRq = 1252,
        
        rtPaymentMethodAddRq = 1253,
        
        rtCompanyQueryRq = 1254,
        
        rtDataExtDefModRq = 1255,
        
        rtDataExtDefAddRq = 1256,
        
        rtListDelRq = 1257,
        
        rtEmployeeModRq = 1258,
        
        rtEmployeeAddRq = 1259,
        
        rtChargeQueryRq = 1260,
        
        rtTemplateQueryRq = 1261,
        
        rtTxnDeletedQueryRq = 1262,
        
        rtJobTypeAddRq = 1263,
        
        rtItemSalesTaxGroupModRq = 1264,
        
        rtItemSalesTaxGroupAddRq = 1265,
        
        rtDateDrivenTermsQueryRq = 1266,
        
        rtItemGroupModRq = 1267,
        
        rtItemGroupAddRq = 1268,
        
        rtItemSalesTaxQueryRq = 1269,
        
        rtCreditCardCreditAddRq = 1270,
        
        rtDataEventSubscriptionQueryRq = 1271,
        
        rtCustomerQueryRq = 1272,
        
        rtDataEventRecoveryInfoQueryRq = 1273,
        
        rtItemSubtotalModRq = 1274,
        
        rtItemSubtotalAddRq = 1275,
        
        rtDepositQueryRq = 1276,
        
        rtAccountAddRq = 1277,
        
        rtSalesReceiptAddRq = 1278,
        
        rtCreditCardChargeAddRq = 1279,
        
        rtItemFixedAssetQueryRq = 1280,
        
        rtPayrollItemWageQueryRq = 1281,
        
        rtItemSalesTaxGroupQueryRq = 1282,
        
        rtClassAddRq = 1283,
        
        rtChargeModRq = 1284,
        
        rtChargeAddRq = 1285,
        
        rtListDisplayModRq = 1286,
        
        rtListDisplayAddRq = 1287,
        
        rtEstimateModRq = 1288,
        
        rtEstimateAddRq = 1289,
        
        rtItemFixedAssetModRq = 1290,
        
        rtItemFixedAssetAddRq = 1291,
        
        rtTermsQueryRq = 1292,
        
        rtBillPaymentCheckAddRq = 1293,
        
        rtClassQueryRq = 1294,
        
        rtPayrollItemWageAddRq = 1295,
        
        rtUIExtensionSubscriptionAddRq = 1296,
        
        rtSalesTaxCodeQueryRq = 1297,
        
        rtInventoryAdjustmentQueryRq = 1298,
        
        rtDepositAddRq = 1299,
        
        rtJournalEntryQueryRq = 1300,
        
        rtPaymentMethodQueryRq = 1301,
        
        rtTxnDelRq = 1302,
        
        rtItemSalesTaxModRq = 1303,
        
        rtItemSalesTaxAddRq = 1304,
        
        rtItemOtherChargeQueryRq = 1305,
        
        rtItemGroupQueryRq = 1306,
        
        rtTimeTrackingQueryRq = 1307,
        
        rtDataExtDefDelRq = 1308,
        
        rtUIEventSubscriptionAddRq = 1309,
        
        rtBillToPayQueryRq = 1310,
        
        rtDataEventRecoveryInfoDelRq = 1311,
        
        rtStandardTermsAddRq = 1312,
        
        rtTxnVoidRq = 1313,
        
        rtCreditMemoModRq = 1314,
        
        rtCreditMemoAddRq = 1315,
        
        rtCustomerModRq = 1316,
        
        rtCustomerAddRq = 1317,
        
        rtSalesTaxPaymentCheckQueryRq = 1318,
        
        rtCheckAddRq = 1319,
        
        rtCustomerTypeQueryRq = 1320,
        
        rtShipMethodQueryRq = 1321,
        
        rtCreditCardChargeQueryRq = 1322,
        
        rtDataEventSubscriptionAddRq = 1323,
        
        rtTimeReportQueryRq = 1324,
        
        rtItemNonInventoryModRq = 1325,
        
        rtItemNonInventoryAddRq = 1326,
        
        rtDateDrivenTermsAddRq = 1327,
        
        rtSubscriptionDelRq = 1328,
        
        rtCreditCardCreditQueryRq = 1329,
        
        rtEstimateQueryRq = 1330,
        
        rtShipMethodAddRq = 1331,
        
        rtItemQueryRq = 1332,
        
        rtEmployeeQueryRq = 1333,
        
        rtClearedStatusModRq = 1334,
        
        rtItemPaymentModRq = 1335,
        
        rtItemPaymentAddRq = 1336,
        
        rtItemInventoryQueryRq = 1337,
        
        rtJobTypeQueryRq = 1338,
        
        rtJobReportQueryRq = 1339,
        
        rtHostQueryRq = 1340,
        
        rtItemNonInventoryQueryRq = 1341,
        
        rtPurchaseOrderModRq = 1342,
        
        rtPurchaseOrderAddRq = 1343,
        
        rtCompanyActivityQueryRq = 1344,
        
        rtItemDiscountModRq = 1345,
        
        rtItemDiscountAddRq = 1346,
        
        rtItemInventoryModRq = 1347,
        
        rtItemInventoryAddRq = 1348,
        
        rtVendorModRq = 1349,
        
        rtVendorAddRq = 1350,
        
        rtDataExtDefQueryRq = 1351,
        
        rtBudgetSummaryReportQueryRq = 1352,
        
        /// <summary>
        /// The Rq block ends at 1352 and Rs names resume here. From this point the kinds alternate
        /// in small runs instead of separate blocks. For example, the Rq codes 1372 to 1374 are
        /// followed by the Rs codes 1375 to 1377.
        /// </summary>
        rtTxnDisplayModRs = 1353,
        
        rtTxnDisplayAddRs = 1354,
        
        rtListDisplayModRs = 1355,
        
        rtListDisplayAddRs = 1356,
        
        rtDataEventRecoveryInfoDelRs = 1357,
        
        rtSubscriptionDelRs = 1358,
        
        rtClearedStatusModRs = 1359,
        
        /// <summary>
        /// The Currency members leave more holes: 1361, 1362, 1365, 1367, 1368 and 1371 have no
        /// name, even though the codes around them do.
        /// </summary>
        rtCurrencyQueryRq = 1360,
        
        rtCurrencyModRq = 1363,
        
        rtCurrencyAddRq = 1364,
        
        rtCurrencyQueryRs = 1366,
        
        rtCurrencyModRs = 1369,
        
        rtCurrencyAddRs = 1370,
        
        rtItemReceiptModRq = 1372,
        
        rtItemReceiptAddRq = 1373,
        
        rtTransactionQueryRq = 1374,
        
        rtItemReceiptModRs = 1375,
        
        rtItemReceiptAddRs = 1376,
        
        rtTransactionQueryRs = 1377,
        
        rtPriceLevelQueryRq = 1378,
        
        rtPriceLevelModRq = 1379,
        
        rtPriceLevelAddRq = 1380,
        
        rtPriceLevelQueryRs = 1381,
        
        rtPriceLevelModRs = 1382,
        
        rtPriceLevelAddRs = 1383,
        
        rtItemAssembliesCanBuildQueryRq = 1384,
        
        rtBuildAssemblyQueryRq = 1385,
        
        rtARRefundCreditCardQueryRq = 1386,
        
        rtSalesReceiptModRq = 1387,
        
        rtBuildAssemblyModRq = 1388,
        
        rtBuildAssemblyAddRq = 1389,
        
        rtARRefundCreditCardAddRq = 1390,
        
        rtItemAssembliesCanBuildQueryRs = 1391,
        
        rtBuildAssemblyQueryRs = 1392,
        
        rtARRefundCreditCardQueryRs = 1393,
        
        rtSalesReceiptModRs = 1394,
        
        rtBuildAssemblyModRs = 1395,
        
        rtBuildAssemblyAddRs = 1396,
        
        rtARRefundCreditCardAddRs = 1397,
        
        rtReceivePaymentModRq = 1398,
        
        rtVehicleMileageAddRq = 1399,
        
        rtBillingRateAddRq = 1400,
        
        rtTimeTrackingModRq = 1401,
        
        rtJournalEntryModRq = 1402,
        
        rtVehicleModRq = 1403,
        
        rtVehicleAddRq = 1404,
        
        rtCreditCardCreditModRq = 1405,
        
        rtVehicleQueryRq = 1406,
        
        rtAccountModRq = 1407,
        
        rtCreditCardChargeModRq = 1408,
        
        rtBillPaymentCheckModRq = 1409,
        
        rtSpecialItemAddRq = 1410,
        
        rtVehicleMileageQueryRq = 1411,
        
        rtCheckModRq = 1412,
        
        rtSpecialAccountAddRq = 1413,
        
        rtBillingRateQueryRq = 1414,
        
        rtReceivePaymentModRs = 1415,
        
        rtVehicleMileageAddRs = 1416,
        
        rtBillingRateAddRs = 1417,
        
        rtTimeTrackingModRs = 1418,
        
        rtJournalEntryModRs = 1419,
        
        rtVehicleModRs = 1420,
        
        rtVehicleAddRs = 1421,
        
        rtCreditCardCreditModRs = 1422,
        
        rtVehicleQueryRs = 1423,
        
        rtCreditCardChargeModRs = 1424,
        
        rtBillPaymentCheckModRs = 1425,
        
        rtSpecialItemAddRs = 1426,
        
        rtVehicleMileageQueryRs = 1427,
        
        rtCheckModRs = 1428,
        
        rtSpecialAccountAddRs = 1429,
        
        rtBillingRateQueryRs = 1430,
        
        rtWorkersCompCodeQueryRq = 1431,
        
        rtUnitOfMeasureSetQueryRq = 1432,
        
        rtDepositModRq = 1433,
        
        rtListMergeRq = 1434,
        
        rtAccountTaxLineInfoQueryRq = 1435,
        
        rtUnitOfMeasureSetAddRq = 1436,
        
        rtWorkersCompCodeModRq = 1437,
        
        rtWorkersCompCodeAddRq = 1438,
        
        rtWorkersCompCodeQueryRs = 1439,
        
        rtUnitOfMeasureSetQueryRs = 1440,
        
        rtDepositModRs = 1441,
        
        rtListMergeRs = 1442,
        
        rtAccountTaxLineInfoQueryRs = 1443,
        
        rtUnitOfMeasureSetAddRs = 1444,
        
        rtWorkersCompCodeModRs = 1445,
        
        rtWorkersCompCodeAddRs = 1446,
        
        rtSalesTaxReturnQueryRq = 1447,
        
        rtVendorCreditModRq = 1448,
        
        rtSalesTaxCodeModRq = 1449,
        
        rtForm1099CategoryAccountMappingQueryRq = 1450,
        
        rtSalesTaxReturnLineQueryRq = 1451,
        
        rtClassModRq = 1452,
        
        rtPayrollLastPeriodQueryRq = 1453,
        
        rtForm1099CategoryAccountMappingModRq = 1454,
        
        rtSalesTaxReturnQueryRs = 1455,
        
        rtVendorCreditModRs = 1456,
        
        rtForm1099CategoryAccountMappingQueryRs = 1457,
        
        rtSalesTaxReturnLineQueryRs = 1458,
        
        rtPayrollLastPeriodQueryRs = 1459,
        
        rtForm1099CategoryAccountMappingModRs = 1460,
        
        rtInventoryAdjustmentModRq = 1461,
        
        rtToDoModRq = 1462,
        
        rtInventorySiteModRq = 1463,
        
        rtInventorySiteAddRq = 1464,
        
        rtTransferInventoryModRq = 1465,
        
        rtTransferInventoryAddRq = 1466,
        
        rtSalesTaxPaymentCheckModRq = 1467,
        
        rtSalesTaxPaymentCheckAddRq = 1468,
        
        rtInventorySiteQueryRq = 1469,
        
        rtSalesTaxPayableQueryRq = 1470,
        
        rtTransferInventoryQueryRq = 1471,
        
        rtInventoryAdjustmentModRs = 1472,
        
        rtInventorySiteModRs = 1473,
        
        rtInventorySiteAddRs = 1474,
        
        rtTransferInventoryModRs = 1475,
        
        rtTransferInventoryAddRs = 1476,
        
        rtSalesTaxPaymentCheckModRs = 1477,
        
        rtSalesTaxPaymentCheckAddRs = 1478,
        
        rtInventorySiteQueryRs = 1479,
        
        rtSalesTaxPayableQueryRs = 1480,
        
        rtTransferInventoryQueryRs = 1481,
        
        rtItemSitesQueryRq = 1482,
        
        rtItemSitesQueryRs = 1483,
        
        rtBarCodeQueryRq = 1484,
        
        rtTransferQueryRq = 1485,
        
        rtTransferModRq = 1486,
        
        rtTransferAddRq = 1487,
        
        rtBarCodeQueryRs = 1488,
        
        rtTransferQueryRs = 1489,
        
        rtTransferModRs = 1490,
        
        rtTransferAddRs = 1491,
        
        rtLeadModRq = 1492,
        
        rtLeadAddRq = 1493,
        
        rtLeadQueryRq = 1494,
        
        rtLeadModRs = 1495,
        
        rtLeadAddRs = 1496,
        
        rtLeadQueryRs = 1497,
        
        /// <summary>
        /// This is the highest value. Every other member except rtNA lies between 1001 and 1497, so
        /// a check of the form value &lt; this member with value &gt;= 1001 covers all the others.
        /// </summary>
        rtThisIsNotTheLast_MoreToComeInTheFuture = 1498,
    }
    
    /// <summary>
    /// Like the other enums here, its equivalence depends on the scope GUID and identifier string
    /// staying as written. The named range is 0 to 2, but casting any other int to this type still
    /// compiles and runs.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("0cb030a6-7b72-42ce-b92a-849b4a4a2cfb", "QBFC13Lib.ENRqOnError")]
    public enum ENRqOnError {
        
        /// <summary>
        /// Zero makes roeStop the value of default(ENRqOnError).
        /// </summary>
        roeStop = 0,
        
        roeContinue = 1,
        
        roeRollback = 2,
    }
    
    /// <summary>
    /// ComImport means this interface has no managed implementation, so objects of this type are
    /// always COM objects cast to it. Because it is dual, calls can go through the vtable or
    /// through IDispatch with the dispatch ids. The TypeIdentifier attribute has no arguments, so
    /// equivalence comes from the Guid attribute above, which must not change.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("929E580B-3D9F-4252-BE86-511799882B11")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface IAttributesRqSet {
        
        /// <summary>
        /// The getter and setter share dispatch id 2 and act as one COM property. A late-bound
        /// caller reaches it by that number, so the id has to match the library's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        ENRqOnError OnError {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The In attribute marshals the value only into the COM object. The setter passes the
            // enum as its underlying int, so a cast value outside 0 to 2 reaches the COM side
            // unchecked.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// Like the other interfaces here, it declares only accessors with no bodies. InternalCall
    /// sends each call to the underlying COM object instead of to managed code.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DF330336-953C-4813-BAEC-F65DDBBFEB5B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface IBuildAssemblyFilter : IQBBase {
        
        /// <summary>
        /// There is only a getter. The caller gets the COM object's existing sub-object, wrapped as
        /// IORDateRangeFilter, and sets the date range through that object's own members. No new
        /// filter can be assigned in its place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        IORDateRangeFilter ORDateRangeFilter {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// A call through this interface reaches the COM object by the declared order of its members
    /// and by dispatch ids 6 to 8. Reordering the properties or changing an id would send calls to
    /// a different COM member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DF330339-953C-4813-BAEC-F65DDBBFEB5B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface IBuildAssemblyQuery : IQBBase {
        
        /// <summary>
        /// The value comes back as an IQBUUIDType COM object, not a Guid or string. Any value is
        /// read or set through that object's members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        IQBUUIDType iteratorID {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This getter returns the query's sub-object wrapped as IORBuildAssemblyQuery. As with the
        /// other getters, there is no setter, so the caller changes the returned object instead of
        /// replacing it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        IORBuildAssemblyQuery ORBuildAssemblyQuery {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The flag is an IQBBoolType object rather than a .NET bool, so including component line
        /// items means setting a value on the object this getter returns, not assigning true to the
        /// property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        IQBBoolType IncludeComponentLineItems {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
}
