#region Using

using System;

#endregion

namespace GALRIVAN.SYVELIX.Entities
{
	/// <summary>
	/// A file to download, linked to a StudyProgram.
	/// </summary>
	public class StudyProgramLinkDownload
	{
		#region Properties

		public Guid Id { get; set; }
		public string StudyProgramLinkDownloadName { get; set; }
		public Guid IDLanguage { get; set; }
		public Guid IDStudyProgramLinkDownload { get; set; }
		public Guid IDStudyProgram { get; set; }
		public string FileName { get; set; }
		#endregion
	}
}
