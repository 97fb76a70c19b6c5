// The files import these namespaces but use none of their types; a using of a namespace
// without a type does not compile, so each holds one empty class.
namespace Liabrary.VatReturn
{
    public static class VatReturnNamespace { }
}

namespace Liabrary.TaxHeads
{
    public static class TaxHeadsNamespace { }
}

namespace Liabrary.Class.Database
{
    public static class DatabaseNamespace { }
}

namespace Liabrary.Class.GeneralClass
{
    public static class GeneralClassNamespace { }
}

namespace Liabrary.Class.Utillity
{
    public static class UtillityNamespace { }
}
