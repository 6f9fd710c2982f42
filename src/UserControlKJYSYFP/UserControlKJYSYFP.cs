// The namespace 044's UserControlChYsyfp imports (`using UserControlKJYSYFP;`); its outside-system reversal opens UserControlKJGMFP.
namespace UserControlKJYSYFP
{
}
