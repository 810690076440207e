#region Using

using System;

#endregion

namespace GALRIVAN.SYVELIX.Entities
{
	/// <summary>
	/// A kind of News item, in one language.
	/// </summary>
	public class NewsType
	{
		#region Properties

		public Guid Id { get; set; }
		public string NewsTypeName { get; set; }
		public Guid IDLanguage { get; set; }
		public Guid IDNewsType { get; set; }
		#endregion
	}
}
