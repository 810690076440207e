#region Using

using System;

#endregion

namespace GALRIVAN.SYVELIX.Entities
{
	/// <summary>
	/// A question and its answer, in one language.
	/// </summary>
	public class FAQ
	{
		#region Properties

		public Guid Id { get; set; }
		public string FAQName { get; set; }
		public DateTime Date { get; set; }
		public string Content { get; set; }
		public Guid IDLanguage { get; set; }
		public Guid IDFAQ { get; set; }
		#endregion
	}
}
