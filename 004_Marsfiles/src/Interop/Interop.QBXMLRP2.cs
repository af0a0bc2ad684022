namespace Interop.QBXMLRP2 {
    /// <summary>
    /// Values 0 to 2 match ENOpenMode in QBFC13Lib, so a cast between the two keeps its meaning.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1BF2FE55-3BE7-44F7-AEC4-157814B73ADB")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute("4351618f-9059-4a79-b638-dcb8b97b3262", "Interop.QBXMLRP2.QBFileMode")]
    public enum QBFileMode {
        
        qbFileOpenSingleUser = 0,
        
        qbFileOpenMultiUser = 1,
        
        qbFileOpenDoNotCare = 2,
    }
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("4351618f-9059-4a79-b638-dcb8b97b3262", "Interop.QBXMLRP2.QBXMLRPConnectionType")]
    public enum QBXMLRPConnectionType {
        
        unknown = 0,
        
        localQBD = 1,
        
        remoteQBD = 2,
        
        localQBDLaunchUI = 3,
        
        remoteQBOE = 4,
    }
}
