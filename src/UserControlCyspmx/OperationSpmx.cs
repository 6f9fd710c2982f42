/*
 * Callback type that takes one bm_wlfp_cyspmx and returns a bool.
 */
using Brivonor.Entity.Model;

namespace UserControlCyspmx
{
    public delegate bool OperationSpmx(bm_wlfp_cyspmx spmx);
}
