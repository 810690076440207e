#region Using

using System;
using System.Globalization;

#endregion

namespace GALRIVAN.Commons
{
	/// <summary>
	/// Parsers that turn the text of a cell back into a value. Each reads text in the current
	/// thread culture, the culture the cell was formatted in, and gives its type's default for
	/// empty text or text that does not parse, rather than throwing.
	/// </summary>
	public class Common
	{
		#region Parse

		/// <summary>
		/// Gives the Guid in the text, or Guid.Empty.
		/// </summary>
		public static Guid ParseGuid(string value)
		{
			Guid res;
			Guid.TryParse(value, out res);
			return res;
		}

		/// <summary>
		/// Gives the int in the text, or 0.
		/// </summary>
		public static int ParseInt(string value)
		{
			int res;
			int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out res);
			return res;
		}

		/// <summary>
		/// Gives the date in the text, or DateTime.MinValue.
		/// </summary>
		public static DateTime ParseDateTime(string value)
		{
			DateTime res;
			DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out res);
			return res;
		}
		#endregion
	}
}
