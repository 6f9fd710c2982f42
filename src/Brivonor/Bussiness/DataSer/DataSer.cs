// The namespace 035's UserControlChBxyfp imports (`using Brivonor.Bussiness.DataSer;`); it uses nothing from it.
namespace Brivonor.Bussiness.DataSer
{
}
