/*
 * Redirects console output, where the engine stub prints, into a StringWriter and checks the exact
 * text each logging call writes.
 */
#:package xunit.v3@3.2.2
#:project ../src/Logging.csproj
using Xunit;
using static PraiseTheSun.Logging;

public class Tests
{
	StringWriter w = new StringWriter();

	public Tests()
	{
		// xUnit makes a fresh instance per test, so each test starts with an empty writer.
		Console.SetOut(w);
	}

	[Fact]
	public void LogSendsEachLevel()
	{
		Log("a");
		Log("b", LogType.WARNING);
		Log(null, LogType.ERROR);
		Log("c", LogType.EXCEPTION);
		Log(new Exception("d"), LogType.EXCEPTION);
		// A string logged as EXCEPTION comes out as an unprefixed error.
		Assert.Equal("Info: [SolarScience] a\nWarning: [SolarScience] b\nError: [SolarScience] \nError: c\nException: System.Exception: d\n", w.ToString());
	}

	[Fact]
	public void LogExceptionReachesEngine()
	{
		LogException(new Exception("e"));
		Assert.Equal("Exception: System.Exception: e\n", w.ToString());
	}

	[Fact]
	public void DebugLogAndTimerLogInDebugBuild()
	{
		DebugLog("f", LogType.WARNING);
		using (var t = PraiseTheSun.Logging.Timer.StartNew("job"))
			Assert.True(t.Elapsed() > TimeSpan.Zero);
		// The timer's line is written on disposal, in whole milliseconds.
		Assert.Matches(@"^Warning: \[SolarScience\] f\nInfo: \[SolarScience\] job: \d+ms\n$", w.ToString());
	}
}
