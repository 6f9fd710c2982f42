// The first commit's transport-agency screen (UserControlBdysydlfp) names these namespaces of the print layer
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
