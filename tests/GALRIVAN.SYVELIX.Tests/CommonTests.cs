/*
 * Checks each of Common's three parsers on good text, empty text and text that does not parse,
 * expecting the type's default for the last two.
 */
#region Using

using System;

using GALRIVAN.Commons;
using Xunit;

#endregion

namespace GALRIVAN.SYVELIX.Tests
{
	/// <summary>
	/// Common's parsers on good, empty and unparseable text.
	/// </summary>
	public class CommonTests
	{
		[Fact]
		public void ParsersGiveTheValueOrTheDefault()
		{
			Guid id = Guid.NewGuid();
			Assert.Equal(id, Common.ParseGuid(id.ToString()));
			Assert.Equal(Guid.Empty, Common.ParseGuid(""));
			Assert.Equal(Guid.Empty, Common.ParseGuid("not a guid"));

			Assert.Equal(-42, Common.ParseInt("-42"));
			Assert.Equal(0, Common.ParseInt(""));
			// The trailing letter makes the whole text fail, rather than giving 12.
			Assert.Equal(0, Common.ParseInt("12a"));

			DateTime date = new DateTime(2026, 12, 13, 10, 30, 15);
			// ToString uses the current culture, the one ParseDateTime reads in, and the date has
			// whole seconds, so it round-trips.
			Assert.Equal(date, Common.ParseDateTime(date.ToString()));
			Assert.Equal(DateTime.MinValue, Common.ParseDateTime(""));
			Assert.Equal(DateTime.MinValue, Common.ParseDateTime("13th month"));
		}
	}
}
