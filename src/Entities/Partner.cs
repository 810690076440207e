#region Using

using System;

#endregion

namespace GALRIVAN.SYVELIX.Entities
{
	/// <summary>
	/// A partner, in one language, of one PartnerType.
	/// </summary>
	public class Partner
	{
		#region Properties

		public Guid Id { get; set; }
		public string PartnerName { get; set; }
		public string Reference { get; set; }
		public string Content { get; set; }
		public Guid IDLanguage { get; set; }
		public Guid IDPartner { get; set; }
		public string FileName { get; set; }
		public Guid IDPartnerType { get; set; }
		#endregion
	}
}
