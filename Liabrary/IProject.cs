using System.Collections.Generic;

namespace Liabrary
{
    /// <summary>
    /// What a module gives the host's database creation: its tables (one string[,] per table,
    /// row 0 = { name, "(columns)", "C" year database / "A" company and year database, "N" },
    /// further rows = foreign keys { refTable, refKey, "Cascade" or "", column }), its menu rows,
    /// and the steps run after the tables exist.
    /// </summary>
    public interface IProject
    {
        List<string[,]> GetTables();
        List<string[]> FillMenuArray(string MenuName);
        void InsertRecords();
        List<string> AddLessModules();
        List<string> AccTypes();
        void CreateViews();
        void CreateTriggers();
        void CreateStoredProcs();
    }
}
