namespace Com.Message
{
    /// <summary>
    /// Instance kinds whose entry counts (PlayerInsTimesMsg.Type) are kept by their own activities,
    /// not by the copy-map panel. The code names the kinds only; the numbers are this build's (the
    /// server stand-in uses the same), clear of the copy-map kinds the client reads (e.g. 30).
    /// </summary>
    public enum obretix_wwCopyType
    {
        Ins_Type_Ytzc = 101,
        Ins_Type_Nzsc = 102,
        Ins_Type_Jbfb = 103,
        Ins_Type_Jjs = 104,
        Ins_Type_Gmlc = 105,
        Ins_Type_Ggk = 106,
    }
}
