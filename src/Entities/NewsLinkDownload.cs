#region Using

using System;

#endregion

namespace GALRIVAN.SYVELIX.Entities
{
	/// <summary>
	/// A file to download, linked to a News item.
	/// </summary>
	public class NewsLinkDownload
	{
		#region Properties

		public Guid Id { get; set; }
		public string NewsLinkDownloadName { get; set; }
		public Guid IDLanguage { get; set; }
		public Guid IDNewsLinkDownload { get; set; }
		public Guid IDNews { get; set; }
		public string FileName { get; set; }
		#endregion
	}
}
