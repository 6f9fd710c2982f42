// Namespaces that the first commit's files import (using) but whose types none of the
// program's calls need; declared so that those usings resolve.
namespace Brivonor.Security { }
namespace Brivonor.Crypt { }
namespace Brivonor.Conifg { }
namespace Brivonor.Business.Interface { }
namespace Brivonor.Entity.Jxc { }
namespace Brivonor.Util.Helper { }
namespace Mars.Domain.Entity.Print { }
namespace Brivonor.Entity.Enum { }
namespace Brivonor.Entity.Enum.Wlfp { }
namespace Brivonor.Entity.Model.Qtfp { }
namespace Brivonor.Communicate.UserControls { }
namespace Brivonor.Bussiness.Management { }
namespace Brivonor.Util.Helpers { }
namespace Brivonor.Common { }
namespace Brivonor.Bussiness.Bdlayout { }
namespace Brivonor.Entity.Datagirdview { }
namespace Brivonor.Bussiness.LogicFunction { }
namespace Brivonor.Bussiness.DAL.QUERY { }
namespace Brivonor.Bussiness.Util { }
namespace Brivonor.Bussiness.CA.sb5 { }
