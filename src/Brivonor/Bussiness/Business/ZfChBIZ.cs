using Brivonor.Bussiness.Controls;
using Brivonor.Entity.Model.Users;

namespace Brivonor.Bussiness.Business
{
    /// <summary>Helpers of the void (Zf) and red-reverse (Ch) screens and the main window.</summary>
    public partial class ZfChBIZ
    {
        /// <summary>The function as_id of the session; an empty one (nothing enabled) when the user centre sent none.</summary>
        public Function GetFunction(ClassUserInfo selfInfo, string as_id)
        {
            foreach (Function f in selfInfo.function)
                if (f.Function_id == as_id) return f;
            Function none = new Function();
            none.Function_id = as_id;
            none.Function_Name = "";
            none.Function_url = "";
            none.Is_enable = "";
            none.Open_Style = "";
            return none;
        }
    }
}
