// The first commit's transport-agency screen (032) names these namespaces of the print layer
// in using directives, though it uses nothing from them.
namespace Brivonor.Bussiness.print.abstractPrint
{
}

namespace Brivonor.Bussiness.print.yhjExport
{
}

namespace Brivonor.Bussiness.print.invoicePrint
{
}
