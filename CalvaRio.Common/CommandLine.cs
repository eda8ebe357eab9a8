/*
 * Reads the process's command-line arguments once, in the static constructor, and lets callers
 * pick one by name prefix or by position. The chosen argument is returned whole, as the text after
 * a separator, or as the next argument, wrapped in a CommandLineValue that converts to string,
 * int, double, date or Guid.
 */
using System;

namespace CalvaRio.Common
{
	public class CommandLine
	{
		/// <summary>
		/// Element 0 holds the program name as given by Environment.GetCommandLineArgs, so user
		/// arguments start at index 1.
		/// </summary>
		private static readonly string[] commandLineArguments;
		static CommandLine()
		{
			commandLineArguments = Environment.GetCommandLineArgs();
		}
		private CommandLine() { }
		/// <summary>
		/// Stays -1 when WithName finds no match, so AsIs and AfterSeparator then throw, and
		/// FollowingArgument returns element 0.
		/// </summary>
		private int argumentIndex = -1;
		public static CommandLine WithName(string name)
		{
			var commandLine = new CommandLine();
			for (int i = 0; i < commandLineArguments.Length; i++)
			{
				var farg = commandLineArguments[i];
				// Prefix match, case-insensitive; the first hit wins, so "/port:80" is found by
				// the name "/port".
				if (farg.StartsWith(name, StringComparison.InvariantCultureIgnoreCase))
				{
					commandLine.argumentIndex = i;
					break;
				}
			}
			return commandLine;
		}
		public static CommandLine GetAt(int index)
		{
			// The index is not checked here; an out-of-range value fails only when a value
			// accessor runs.
			return new CommandLine { argumentIndex = index };
		}
		public CommandLineValue AsIs()
		{
			return new CommandLineValue(commandLineArguments[argumentIndex]);
		}
		public CommandLineValue AfterSeparator(string separator)
		{
			// The skip is one character past the separator's start, so "/port:8080" with ":" gives
			// "8080"; if the separator is absent, IndexOf gives -1 and the whole argument is
			// returned.
			var val = commandLineArguments[argumentIndex].Substring(commandLineArguments[argumentIndex].IndexOf(separator, StringComparison.InvariantCultureIgnoreCase) + 1);
			return new CommandLineValue(val);
		}
		public CommandLineValue FollowingArgument()
		{
			return new CommandLineValue(commandLineArguments[argumentIndex + 1]);
		}
	}
	public class CommandLineValue
	{
		internal CommandLineValue(string value)
		{
			Value = value;
		}
		public string Value { get; private set; }
		public static implicit operator string(CommandLineValue value)
		{
			return value.Value;
		}
		public override string ToString()
		{
			return Value;
		}
		/// <summary>
		/// Each conversion returns null instead of throwing when parsing fails.
		/// </summary>
		public int? ToInt32()
		{
			int val;
			return int.TryParse(Value, out val) ? (int?)val : null;
		}
		public double? ToDouble()
		{
			double val;
			return double.TryParse(Value, out val) ? (double?)val : null;
		}
		public DateTime? ToDate()
		{
			DateTime val;
			return DateTime.TryParse(Value, out val) ? (DateTime?)val : null;
		}
		public Guid? ToGuid()
		{
			try
			{
				return new Guid(Value);
			}
			catch
			{
				return null;
			}
		}
	}
}
