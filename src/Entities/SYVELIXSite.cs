#region Using

using System;

#endregion

namespace GALRIVAN.SYVELIX.Entities
{
	/// <summary>
	/// A site, with its address and contacts, in one language.
	/// </summary>
	public class SYVELIXSite
	{
		#region Properties

		public Guid Id { get; set; }
		public string SYVELIXSiteName { get; set; }
		public string Address { get; set; }
		public string ShortContent { get; set; }
		public string FullContent { get; set; }
		public string Phone { get; set; }
		public string Fax { get; set; }
		public string Email { get; set; }
		public Guid IDLanguage { get; set; }
		public Guid IDPUFSite { get; set; }
		#endregion
	}
}
