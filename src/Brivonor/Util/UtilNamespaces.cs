// Namespaces that UserControlFpYchAndHcje names in its usings but takes nothing from.
namespace Brivonor.Util.Plugin
{
}

namespace Brivonor.Util.ControlUtil
{
}
