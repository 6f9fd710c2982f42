// The namespace that UserControlChBxyfp imports (`using Brivonor.Bussiness.DataSer;`); it uses nothing from it.
namespace Brivonor.Bussiness.DataSer
{
}
