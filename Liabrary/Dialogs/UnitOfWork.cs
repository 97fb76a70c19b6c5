namespace Liabrary
{
    /// <summary>Refills an entry form's list after a master opened from it has saved a new record.</summary>
    public class UnitOfWork
    {
        public void FillCombo(ZalverioCombo combo, ZalverioComboColumn column, object p3, ZalverioMultiCombo multiCombo, object p5)
        {
            if (column != null) column.FillFromQuery();
            if (multiCombo != null) multiCombo.FillFromQuery();
        }
    }
}
