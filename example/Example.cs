/*
 * Calls each logging entry point once, with every level, both exception routes, a debug-only
 * message and a named timer read mid-scope.
 */
#:project ../src/Logging.csproj
using PraiseTheSun;

Logging.Log("Hello");
Logging.Log("Low power", Logging.LogType.WARNING);
Logging.Log("Panel failed", Logging.LogType.ERROR);
Logging.Log(new Exception("Bad reading"), Logging.LogType.EXCEPTION);
Logging.LogException(new InvalidOperationException("Lost contact"));
Logging.DebugLog("Only in a debug build");
// The timer writes its own line when disposed.
using (var timer = Logging.Timer.StartNew("Scan"))
{
	Thread.Sleep(50);
	Logging.Log("So far: " + timer.Elapsed());
}
