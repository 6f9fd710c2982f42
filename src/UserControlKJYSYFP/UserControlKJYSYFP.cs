// The namespace that UserControlChYsyfp imports (`using UserControlKJYSYFP;`); its outside-system reversal opens UserControlKJGMFP.
namespace UserControlKJYSYFP
{
}
