#region Using

using System;

#endregion

namespace GALRIVAN.SYVELIX.Entities
{
	/// <summary>
	/// A working experience listed in an Application.
	/// </summary>
	public class ApplicationExperience
	{
		#region Properties

		public Guid Id { get; set; }
		public Guid IDApplication { get; set; }
		public string WorkingDate { get; set; }
		public string Company { get; set; }
		public string Occupation { get; set; }
		#endregion
	}
}
