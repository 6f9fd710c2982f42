// The tests share statics of the program (ClassUserInfo.ServerIP/ServerPort, DBClass.DataSource)
// and the one UI thread's message boxes, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
