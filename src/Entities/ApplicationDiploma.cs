/*
 * Holds one diploma as plain get/set properties with no logic; the mapper's tests map it to a row
 * with one column per property, ID for Id.
 */
#region Using

using System;

#endregion

namespace GALRIVAN.SYVELIX.Entities
{
	/// <summary>
	/// A diploma listed in an Application.
	/// </summary>
	public class ApplicationDiploma
	{
		#region Properties

		public Guid Id { get; set; }
		public Guid IDApplication { get; set; }
		public string Diploma { get; set; }
		public DateTime DiplomaDate { get; set; }
		public string Institution { get; set; }
		public string GradeAchieved { get; set; }
		public string Ranking { get; set; }
		#endregion
	}
}
