using System;
using System.Reflection;
using CalvaRio.Common;
using Xunit;

namespace CalvaRio.Tests
{
    public class CommonTests
    {
        /// <summary>
        /// Writes the private static field CommandLine reads its arguments from, so each test sets
        /// its own command line; the reflection fails if the field is renamed.
        /// </summary>
        private static void SetArguments(params string[] arguments)
        {
            typeof(CommandLine).GetField("commandLineArguments", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, arguments);
        }

        [Fact]
        public void CommandLineReadsNamedIndexedAndFollowingArguments()
        {
            // Element 0 is the program name, so GetAt(2) is "-user" and GetAt(3) is "ann".
            SetArguments("CalvaRio.exe", "/plan:42", "-user", "ann", "/date=notadate");

            // Names match regardless of case: "/PLAN" finds "/plan:42".
            Assert.Equal("42", (string)CommandLine.WithName("/PLAN").AfterSeparator(":"));
            Assert.Equal(42, CommandLine.WithName("/plan").AfterSeparator(":").ToInt32());
            Assert.Equal("ann", (string)CommandLine.WithName("-user").FollowingArgument());
            Assert.Equal("-user", CommandLine.GetAt(2).AsIs().Value);
            // A value that doesn't parse, as a date or here as a Guid, gives null rather than
            // throwing.
            Assert.Null(CommandLine.WithName("/date").AfterSeparator("=").ToDate());
            Assert.Null(CommandLine.GetAt(3).AsIs().ToGuid());
        }

        [Fact]
        public void ConversionsTreatDbNullAndStrings()
        {
            Assert.Equal(0, DBNull.Value.GetInt32());
            // An empty string gives the default passed in; a non-numeric string throws
            // FormatException instead.
            Assert.Equal(7, "".GetInt32(7));
            Assert.Equal(12, "12".GetInt32());
            Assert.False(DBNull.Value.GetBoolean());
            Assert.True("True".GetBoolean());
            Assert.Null(DBNull.Value.GetNullBoolean());
            Assert.Equal(DBNull.Value, "".GetDataValue());
            Assert.Throws<FormatException>(() => "abc".GetInt32());
        }

        [Fact]
        public void AreLikelyEqualsIgnoresAccentsPunctuationAndWordOrder()
        {
            Assert.True(Utils.AreLikelyEquals("Crème brûlée", "creme-brulee"));
            Assert.True(Utils.AreLikelyEquals("Chicken breast, raw", "raw chicken breast"));
            // An empty string and null count as equal, but a word against an empty string does
            // not.
            Assert.True(Utils.AreLikelyEquals("", null));
            Assert.False(Utils.AreLikelyEquals("Chicken breast", "Chicken thigh"));
            Assert.False(Utils.AreLikelyEquals("Chicken", ""));
        }
    }
}
