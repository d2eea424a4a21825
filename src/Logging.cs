using System;
using System.Diagnostics;

namespace PraiseTheSun
{
	static class Logging
	{
		internal static void DebugLog(object msg, LogType type = LogType.INFO)
		{
#if (DEBUG)
			Logging.Log(msg, type);
#endif
		}

		internal static void Log(object msg, LogType type = LogType.INFO)
		{
			var message = "[SolarScience] " + ( msg == null ? "" : msg.ToString() );
			if (type == LogType.INFO) UnityEngine.Debug.Log(message);
			if (type == LogType.WARNING) UnityEngine.Debug.LogWarning(message);
			if (type == LogType.ERROR) UnityEngine.Debug.LogError(message);
			if (type == LogType.EXCEPTION)
			{
				var ex = msg as Exception;
				if (ex != null) Logging.LogException(ex);
				else UnityEngine.Debug.LogError(msg);
			}
		}

		internal static void LogException(Exception ex)
		{
			UnityEngine.Debug.LogException(ex);
		}

		internal class Timer : IDisposable
		{
			Stopwatch _watch;
			string _msg = string.Empty;

			public Timer(string message)
			{
				_msg = message;
				_watch = Stopwatch.StartNew();
			}

			public void Dispose()
			{
				_watch.Stop();
				Logging.DebugLog(string.Format("{0}: {1}ms", _msg, _watch.ElapsedMilliseconds));
			}

			internal static Logging.Timer StartNew(string message)
			{
				return new Logging.Timer(message);
			}

			internal TimeSpan Elapsed()
			{
				return _watch.Elapsed;
			}			
		}

		internal enum LogType
		{
			INFO,
			WARNING,
			ERROR,
			EXCEPTION
		}
	}
}
