/*
 * Names the mode numbers the forms compare against: 1 for add and 2 for edit in the enum, and 0
 * and 2 as plain integer constants.
 */
namespace Liabrary
{
    /// <summary>The modes of frmNavigation.nAddEditMode: 0 browse, 1 add, 2 edit.</summary>
    public enum ZalverioAddEditMode
    {
        ADD = 1,
        EDIT = 2
    }

    public static class EnumZalverioFormEditMode
    {
        public const int eVIEW = 0;
    }

    public static class EventMode
    {
        public static class EMode
        {
            public const int None = 0;
            public const int Edit = 2;
        }
    }
}
