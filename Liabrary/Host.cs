using System;
using System.Collections.Generic;
using System.Data;
using SqlServerStandIn;

namespace Liabrary
{
    /// <summary>
    /// The host's part of the start: creates the company database and the year database the
    /// first time, then sets GlobalVars from the company's CompMst row.
    /// </summary>
    public static class Host
    {
        /// <summary>
        /// Opens the data folder, creates what is missing (company database: CompMst, UserMst and
        /// the modules' "A" tables; year database: the host's tables and the modules' tables, then
        /// InsertRecords, CreateViews, CreateTriggers and CreateStoredProcs of each), leaves the
        /// connection on the year database and sets GlobalVars. A named next year's database is
        /// made the same way first, for the following financial year, and recorded in CompMst.NextYrDbName.
        /// </summary>
        public static void Start(string dataFolder, string comDatabase, string curDatabase, string nextYrDatabase, string compName,
                                 string compState, string firmType, DateTime fyStartDate, int userId, string userName, params IProject[] modules)
        {
            if (nextYrDatabase != "") Start(dataFolder, comDatabase, nextYrDatabase, "", compName, compState, firmType, fyStartDate.AddYears(1), userId, userName, modules);
            SqlServerConnection connection = SqlServerConnection.Open(dataFolder);
            GlobalVars.gComDatabase = comDatabase;
            GlobalVars.gCurDatabase = curDatabase;
            GlobalVars.gnUserID = userId;
            GlobalVars.gCurrUserName = userName;
            HostProject host = new HostProject();
            List<IProject> projects = new List<IProject> { host };
            projects.AddRange(modules);

            if (!connection.DatabaseExists(comDatabase))
            {
                connection.Execute("CREATE DATABASE [" + comDatabase + "]");
                connection.Execute("USE [" + comDatabase + "]");
                foreach (string[,] table in host.GetCompanyTables()) CreateTable(connection, table);
                foreach (IProject project in projects)
                    foreach (string[,] table in project.GetTables())
                        if (table[0, 2] == "A") CreateTable(connection, table);
                connection.Execute("INSERT INTO UserMst (UserId, UserName) VALUES (@UserId, @UserName)",
                    new Dictionary<string, object> { { "@UserId", userId }, { "@UserName", userName } });
            }
            bool newYear = !connection.DatabaseExists(curDatabase);
            if (newYear)
                connection.Execute("INSERT INTO [" + comDatabase + "].dbo.CompMst (CompName, CompState, FirmType, DbName, FyStartDate, FyEndDate) VALUES (@CompName, @CompState, @FirmType, @DbName, @FyStartDate, @FyEndDate)",
                    new Dictionary<string, object> { { "@CompName", compName }, { "@CompState", compState }, { "@FirmType", firmType }, { "@DbName", curDatabase },
                                                     { "@FyStartDate", fyStartDate }, { "@FyEndDate", fyStartDate.AddYears(1).AddDays(-1) } });
            // The modules read the globals (firm type, year) while they create their objects.
            SetCompany(connection);
            if (newYear)
            {
                connection.Execute("CREATE DATABASE [" + curDatabase + "]");
                connection.Execute("USE [" + curDatabase + "]");
                foreach (IProject project in projects)
                    foreach (string[,] table in project.GetTables()) CreateTable(connection, table);
                foreach (IProject project in projects) project.InsertRecords();
                foreach (IProject project in projects) project.CreateViews();
                foreach (IProject project in projects) project.CreateTriggers();
                foreach (IProject project in projects) project.CreateStoredProcs();
            }
            if (nextYrDatabase != "")
                connection.Execute("UPDATE [" + comDatabase + "].dbo.CompMst SET NextYrDbName = @NextYrDbName WHERE DbName = @DbName",
                    new Dictionary<string, object> { { "@NextYrDbName", nextYrDatabase }, { "@DbName", curDatabase } });
            connection.Execute("USE [" + curDatabase + "]");
        }

        /// <summary>
        /// CREATE TABLE from a GetTables array: row 0 gives the name and the column list, each
        /// further row a foreign key { refTable, refKey, "Cascade" or "", column }.
        /// </summary>
        static void CreateTable(SqlServerConnection connection, string[,] table)
        {
            string name = table[0, 0];
            string columns = table[0, 1].Trim();
            columns = columns.Substring(0, columns.Length - 1);
            for (int i = 1; i < table.GetLength(0); i++)
            {
                columns += ",CONSTRAINT [FK_" + name + "_" + table[i, 0] + "_" + table[i, 3] + "] FOREIGN KEY (" + table[i, 3] + ")" +
                           " REFERENCES " + table[i, 0] + " (" + table[i, 1] + ")" +
                           (table[i, 2] == "Cascade" ? " ON DELETE CASCADE" : "");
            }
            connection.Execute("CREATE TABLE [" + name + "] " + columns + ")");
        }

        /// <summary>Sets the company, year and user globals from the year database's CompMst row.</summary>
        static void SetCompany(SqlServerConnection connection)
        {
            DataRow comp = connection.Execute("SELECT * FROM [" + GlobalVars.gComDatabase + "].dbo.CompMst WHERE DbName = @DbName",
                new Dictionary<string, object> { { "@DbName", GlobalVars.gCurDatabase } }).Rows[0];
            GlobalVars.gnCompId = comp["CompId"].ToInt32();
            GlobalVars.gCompFirmType = comp["FirmType"].Tostring();
            GlobalVars.FyStartDate = comp["FyStartDate"].ToDateTime();
            GlobalVars.FyEndDate = comp["FyEndDate"].ToDateTime();
            GlobalVars.sYear = GlobalVars.FyStartDate.Year;
            GlobalVars.eYear = GlobalVars.FyEndDate.Year;
            // e.g. 2425 for 2024-25: numeric, as the print queries splice it unquoted.
            GlobalVars.FinYear = GlobalVars.sYear % 100 * 100 + GlobalVars.eYear % 100;
            GlobalVars.gcCompName = comp["CompName"].Tostring();
            GlobalVars.gcCompCode = comp["CompCode"].Tostring();
            GlobalVars.gcCompAdd1 = comp["CompAdd1"].Tostring();
            GlobalVars.gcCompAdd2 = comp["CompAdd2"].Tostring();
            GlobalVars.gcCompAdd3 = comp["CompAdd3"].Tostring();
            GlobalVars.gcCompCity = comp["CompCity"].Tostring();
            GlobalVars.gcCompState = comp["CompState"].Tostring();
            GlobalVars.gcCompCountry = comp["CompCountry"].Tostring();
            GlobalVars.gcCompPinCode = comp["CompPinCode"].Tostring();
            GlobalVars.gcCompPhoneNo = comp["CompPhoneNo"].Tostring();
            GlobalVars.gcCompMobNo = comp["CompMobNo"].Tostring();
            GlobalVars.gcCompEmail = comp["CompEmail"].Tostring();
            GlobalVars.gcCompCaption = comp["CompCaption"].Tostring();
            GlobalVars.gcCompRemarks = comp["CompRemarks"].Tostring();
            GlobalVars.gcCompPAN = comp["CompPAN"].Tostring();
            GlobalVars.gcCompCstNo = comp["CompCstNo"].Tostring();
            GlobalVars.gcCompCstDate = comp["CompCstDate"].ToDateTime();
            GlobalVars.gcCompGstNo = comp["CompGstNo"].Tostring();
            GlobalVars.gcCompGstDate = comp["CompGstDate"].ToDateTime();
            GlobalVars.gcCompNewGstNo = comp["CompNewGstNo"].Tostring();
            GlobalVars.gcCompNewGstDate = comp["CompNewGstDate"].ToDateTime();
            GlobalVars.gcCompBankName = comp["CompBankName"].Tostring();
            GlobalVars.gcCompBankBranch = comp["CompBankBranch"].Tostring();
            GlobalVars.gcCompBankAcNo = comp["CompBankAcNo"].Tostring();
            GlobalVars.gcCompBankIFSC = comp["CompBankIFSC"].Tostring();
            GlobalVars.gcCompExFileNo = comp["ExFileNo"].Tostring();
            GlobalVars.gcCompExIECNo = comp["ExIECNo"].Tostring();
            GlobalVars.gcCompExRCMCNo = comp["ExRCMCNo"].Tostring();
        }
    }
}
