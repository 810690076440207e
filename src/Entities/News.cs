#region Using

using System;

#endregion

namespace GALRIVAN.SYVELIX.Entities
{
	/// <summary>
	/// A news item, in one language, of one NewsType.
	/// </summary>
	public class News
	{
		#region Properties

		public Guid Id { get; set; }
		public string NewsName { get; set; }
		public DateTime Date { get; set; }
		public string ShortContent { get; set; }
		public string FullContent { get; set; }
		public Guid IDLanguage { get; set; }
		public Guid IDNews { get; set; }
		public Guid IDNewsType { get; set; }
		public string FileName { get; set; }
		#endregion
	}
}
