#region Using

using System;

#endregion

namespace GALRIVAN.SYVELIX.Entities
{
	/// <summary>
	/// A study programme of a site, in one language.
	/// </summary>
	public class StudyProgram
	{
		#region Properties

		public Guid Id { get; set; }
		public string StudyProgramName { get; set; }
		public string ShortContent { get; set; }
		public string FullContent { get; set; }
		public string Files { get; set; }
		public Guid IDLanguage { get; set; }
		public Guid IDStudyProgram { get; set; }
		public Guid IDPUFSite { get; set; }
		public string FileName { get; set; }
		#endregion
	}
}
