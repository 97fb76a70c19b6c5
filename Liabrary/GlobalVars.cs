using System;

namespace Liabrary
{
    /// <summary>
    /// The session's company, year and user, set once by the start from App.config and the
    /// company's CompMst row; the forms only read them.
    /// </summary>
    public static class GlobalVars
    {
        // Databases: the year database most SQL names, and the company database of CompMst/UserMst.
        public static string gCurDatabase = "";
        public static string gComDatabase = "";

        // Financial year.
        public static DateTime FyStartDate;
        public static DateTime FyEndDate;
        public static int FinYear;
        public static int sYear;
        public static int eYear;

        // Company, user and branch.
        public static int gnCompId;
        public static int gnUserID;
        public static int gnBranchId;
        public static string gCurrUserName = "";
        public static string gCompFirmType = "";

        // WhatsApp is unlicensed here: this stays "N".
        public static readonly string IsWhatsAppLicense = "N";

        // Company details printed on documents.
        public static string gcCompName = "";
        public static string gcCompAdd1 = "";
        public static string gcCompAdd2 = "";
        public static string gcCompAdd3 = "";
        public static string gcCompCity = "";
        public static string gcCompState = "";
        public static string gcCompCountry = "";
        public static string gcCompPinCode = "";
        public static string gcCompPhoneNo = "";
        public static string gcCompMobNo = "";
        public static string gcCompEmail = "";
        public static string gcCompCaption = "";
        public static string gcCompRemarks = "";
        public static string gcCompPAN = "";
        public static string gcCompCstNo = "";
        public static DateTime gcCompCstDate;
        public static string gcCompGstNo = "";
        public static DateTime gcCompGstDate;
        public static string gcCompNewGstNo = "";
        public static DateTime gcCompNewGstDate;
        public static string gcCompBankName = "";
        public static string gcCompBankBranch = "";
        public static string gcCompBankAcNo = "";
        public static string gcCompBankIFSC = "";
        public static string gcCompExFileNo = "";
        public static string gcCompExIECNo = "";
        public static string gcCompExRCMCNo = "";
        public static string gcCompCode = "";
    }
}
