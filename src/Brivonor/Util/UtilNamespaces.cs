// Namespaces that UserControlFpYchAndHcje (Plugin, ControlUtil) and SalesRealEstateInvoiceForm (Client) name in their usings but take nothing from.
namespace Brivonor.Util.Plugin
{
}

namespace Brivonor.Util.ControlUtil
{
}

namespace Brivonor.Util.Client
{
}
