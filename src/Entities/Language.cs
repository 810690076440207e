#region Using

using System;

#endregion

namespace GALRIVAN.SYVELIX.Entities
{
	/// <summary>
	/// A language that the site's content is written in.
	/// </summary>
	public class Language
	{
		#region Properties

		public Guid Id { get; set; }
		public string LanguageName { get; set; }
		public string Keyword { get; set; }
		#endregion
	}
}
