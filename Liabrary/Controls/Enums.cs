namespace Liabrary
{
    /// <summary>
    /// Kind of value a text box or grid column holds. The designers name each kind in several
    /// ways; the names of one kind share one value.
    /// </summary>
    public enum enumDataType
    {
        Text = 0, Varchar = 0, NVARCHAR = 0, TEXT = 0, String = 0, TextBox = 0,
        Numeric = 1, Integer = 1, INT = 1, Float = 1, Double = 1, EditNumeric = 1,
        Date = 2, DATE = 2, DateTime = 2, TDate = 2, DateType = 2, DDMMYY = 2
    }

    /// <summary>
    /// Database a combo reads from. Every SQLQuery names its databases itself (CurrDb., MainDb.),
    /// so the value only records the designer's choice.
    /// </summary>
    public enum enumDatabase
    {
        None, Current, CurrentDb, CurrDb, Curr, CurDatabase, Local, Company, Main, MainDb, GlobalAdmin
    }
}
