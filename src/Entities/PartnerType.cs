#region Using

using System;

#endregion

namespace GALRIVAN.SYVELIX.Entities
{
	/// <summary>
	/// A kind of Partner, in one language.
	/// </summary>
	public class PartnerType
	{
		#region Properties

		public Guid Id { get; set; }
		public string PartnerTypeName { get; set; }
		public Guid IDLanguage { get; set; }
		public Guid IDPartnerType { get; set; }
		#endregion
	}
}
