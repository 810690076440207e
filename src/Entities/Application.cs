/*
 * Holds an application's fields as plain get/set properties with no logic of their own. The
 * mapper's tests read it from a row with one column per property, ID for Id, and show that an
 * all-DBNull row gives Guid.Empty, 0, DateTime.MinValue and empty strings, which are then written
 * back as those values.
 */
#region Using

using System;

#endregion

namespace GALRIVAN.SYVELIX.Entities
{
	/// <summary>
	/// An application of a student to a study programme: identity, addresses, family, schooling, work, language tests and motivation.
	/// </summary>
	public class Application
	{
		#region Properties

		/// <summary>
		/// Read from and written to the column named ID.
		/// </summary>
		public Guid Id { get; set; }
		public Guid IDStudyProgram { get; set; }
		public int BeginYear { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public DateTime DateBirth { get; set; }
		/// <summary>
		/// Gender and MaritalStatus are plain ints; an empty cell reads as 0.
		/// </summary>
		public int Gender { get; set; }
		public int MaritalStatus { get; set; }
		public string PermanentAddress { get; set; }
		public string PermanentCity { get; set; }
		public string PermanentTel { get; set; }
		public string PersonalAddress { get; set; }
		public string PersonalCity { get; set; }
		public string PersonalTel { get; set; }
		public string PersonalMobile { get; set; }
		public string PersonalEmail { get; set; }
		public string FatherName { get; set; }
		public string FatherAddress { get; set; }
		public string FatherTel { get; set; }
		public string FatherEmail { get; set; }
		public string MotherName { get; set; }
		public string MotherAddress { get; set; }
		public string MotherTel { get; set; }
		public string MotherEmail { get; set; }
		public string HighSchoolNation { get; set; }
		public string HighSchoolName { get; set; }
		/// <summary>
		/// Dates are not nullable, so a missing date reads as DateTime.MinValue and is written back
		/// as that date, not as DBNull.
		/// </summary>
		public DateTime HighSchoolDate { get; set; }
		public string HighSchoolPlace { get; set; }
		public string HighSchoolGrade { get; set; }
		public string CompanyName { get; set; }
		public string CompanyAddress { get; set; }
		public string CompanyCity { get; set; }
		public string CompanyTel { get; set; }
		public string CompanyFax { get; set; }
		public string CompanyDepartment { get; set; }
		public string OtherTraining { get; set; }
		public string HowYouKnow { get; set; }
		public DateTime TCFDate { get; set; }
		/// <summary>
		/// Scores and levels are strings; an empty cell reads as an empty string, not null.
		/// </summary>
		public string TCFScore { get; set; }
		public string TCFWrite { get; set; }
		public string TCFOral { get; set; }
		public string DELF { get; set; }
		public string DALF { get; set; }
		public DateTime TOEFLDate { get; set; }
		public string TOEFLScore { get; set; }
		public string TOEFLWrite { get; set; }
		public string TOEFLOral { get; set; }
		public DateTime IELTSDate { get; set; }
		public string IELTSScore { get; set; }
		public string IELTSWrite { get; set; }
		public string IELTSOral { get; set; }
		public string OtherLanguage { get; set; }
		public string EnglishLevel { get; set; }
		public string FrenchLevel { get; set; }
		public string Motivation { get; set; }
		public string ApplicationPlace { get; set; }
		public DateTime ApplicationDate { get; set; }
		public string FileName { get; set; }
		#endregion
	}
}
