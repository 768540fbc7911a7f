/*
 * Static logger with fixed levels: trace and debug are off, warning and error are on. An enabled
 * message goes to the IClientLibraryEventHandler set on ClientLibrary.Instance, along with the
 * caller's class name. When the handler returns true, nothing more happens. When no handler is set
 * or it returns false, the message is formatted locally into a single line.
 */
using System;
using System.Text;

namespace Altaro.LmeCl.Core
{
	public class Logger
	{
		public static bool IsTrace
		{
			get
			{
				return false;
			}
		}

		public static bool IsDebug
		{
			get
			{
				return false;
			}
		}

		public static bool IsWarning
		{
			get
			{
				return true;
			}
		}

		public static bool IsError
		{
			get
			{
				return true;
			}
		}

		public static void Trace(Object caller, String text, Exception e = null)
		{
			if (IsTrace)
			{
				Write(caller, @"TRACE", text, e);
			}
		}

		public static void Debug(Object caller, String text, Exception e = null)
		{
			if (IsDebug)
			{
				Write(caller, @"DEBUG", text, e);
			}
		}

		public static void Warning(Object caller, String text, Exception e = null)
		{
			if (IsWarning)
			{
				Write(caller, @"WARN", text, e);
			}
		}

		public static void Error(Object caller, String text, Exception e = null)
		{
			if (IsError)
			{
				Write(caller, @"ERROR", text, e);
			}
		}

		private static void Write(Object caller, String level, String text, Exception exception)
		{
			// Reads the handler on every call, so a handler set later takes effect at once.
			var eventHandler = ClientLibrary.Instance.EventHandler;
			if (eventHandler != null)
			{
			    // A null caller gives the handler an empty class name, while the local format
			    // below uses "Unknown" instead.
			    var className = caller != null ? caller.GetType().Name : "";
                if (eventHandler.WriteLog(level, className, text, exception))
				{
					return;
				}
			}

			// Formats as "LEVEL - ClassName - text", followed by the exception and its stack trace
			// on extra lines when one is given.
			var writer = new StringBuilder();
			if (caller != null)
			{
				writer.Append(level + @" - " + caller.GetType().Name + @" - " + text);
			}
			else
			{
				writer.Append(level + @" - Unknown - " + text);
			}

			if (exception != null)
			{
				writer.Append(@"
  Exception: " + exception + @"
  Stack: " + exception.StackTrace);
			}

			var line = writer.ToString();
		}
	}
}
