/*
 * Converts between ADO.NET DataRow or DataTable data and the entity classes, in both directions.
 * Each of the thirteen entity kinds has three static methods. The first builds a new entity from
 * one row. The second turns a whole table into a list by calling the first on every row. The third
 * writes an entity's properties into a row the caller supplies. There is no shared state. When
 * reading, each cell is turned into text and then parsed by Common's helpers. When writing, each
 * property value is assigned straight into the row. The literal column names must match the
 * table's columns exactly in both directions.
 */
#region Using

using System; //To get additional base types, such as DateTime, Byte, Char and etc.
using System.Collections.Generic;
using System.Data;

using GALRIVAN.Commons;
using GALRIVAN.SYVELIX.Entities;

#endregion

namespace GALRIVAN.SYVELIX.Mapping
{
	/// <summary> 
	/// Represents the mapping of Entities from any Entity to DataRow in Local Project.
	/// </summary>
	public class MappingLocalEntityDataRow
	{
		#region Application

		/// <summary>
		/// Creates a fresh Application and fills each property from the column of the same name,
		/// except Id, which comes from "ID". Each cell becomes text by concatenation with an empty
		/// string, so a DBNull cell becomes "" and a text property is never null on this path. A
		/// column missing from the row's table makes the DataRow indexer throw ArgumentException,
		/// so the source table must have every column named here.
		/// </summary>
		public static GALRIVAN.SYVELIX.Entities.Application ToEntityApplication(DataRow row)
		{
			GALRIVAN.SYVELIX.Entities.Application en;
			en = new GALRIVAN.SYVELIX.Entities.Application();
			// A Guid cell is formatted in the standard hyphenated 32-hex-digit form before
			// ParseGuid sees it. A cell that already holds text is passed through unchanged.
			en.Id=Common.ParseGuid(row["ID"]+"") ; 
			en.IDStudyProgram=Common.ParseGuid(row["IDStudyProgram"]+"") ; 
			// An int cell holding 3 becomes "3" and is handed to ParseInt. The column's own type
			// is not checked here; only the text that reaches ParseInt counts.
			en.BeginYear=Common.ParseInt(row["BeginYear"]+"") ; 
			en.FirstName=row["FirstName"]+"" ; 
			en.LastName=row["LastName"]+"" ; 
			// A DateTime cell is first formatted with the current culture's default format. The
			// result therefore depends on ParseDateTime reading that same format back under the
			// same culture.
			en.DateBirth=Common.ParseDateTime(row["DateBirth"]+"") ; 
			en.Gender=Common.ParseInt(row["Gender"]+"") ; 
			en.MaritalStatus=Common.ParseInt(row["MaritalStatus"]+"") ; 
			en.PermanentAddress=row["PermanentAddress"]+"" ; 
			en.PermanentCity=row["PermanentCity"]+"" ; 
			en.PermanentTel=row["PermanentTel"]+"" ; 
			en.PersonalAddress=row["PersonalAddress"]+"" ; 
			en.PersonalCity=row["PersonalCity"]+"" ; 
			en.PersonalTel=row["PersonalTel"]+"" ; 
			en.PersonalMobile=row["PersonalMobile"]+"" ; 
			en.PersonalEmail=row["PersonalEmail"]+"" ; 
			en.FatherName=row["FatherName"]+"" ; 
			en.FatherAddress=row["FatherAddress"]+"" ; 
			en.FatherTel=row["FatherTel"]+"" ; 
			en.FatherEmail=row["FatherEmail"]+"" ; 
			en.MotherName=row["MotherName"]+"" ; 
			en.MotherAddress=row["MotherAddress"]+"" ; 
			en.MotherTel=row["MotherTel"]+"" ; 
			en.MotherEmail=row["MotherEmail"]+"" ; 
			en.HighSchoolNation=row["HighSchoolNation"]+"" ; 
			en.HighSchoolName=row["HighSchoolName"]+"" ; 
			en.HighSchoolDate=Common.ParseDateTime(row["HighSchoolDate"]+"") ; 
			en.HighSchoolPlace=row["HighSchoolPlace"]+"" ; 
			en.HighSchoolGrade=row["HighSchoolGrade"]+"" ; 
			en.CompanyName=row["CompanyName"]+"" ; 
			en.CompanyAddress=row["CompanyAddress"]+"" ; 
			en.CompanyCity=row["CompanyCity"]+"" ; 
			en.CompanyTel=row["CompanyTel"]+"" ; 
			en.CompanyFax=row["CompanyFax"]+"" ; 
			en.CompanyDepartment=row["CompanyDepartment"]+"" ; 
			en.OtherTraining=row["OtherTraining"]+"" ; 
			en.HowYouKnow=row["HowYouKnow"]+"" ; 
			en.TCFDate=Common.ParseDateTime(row["TCFDate"]+"") ; 
			// Scores and the written and oral results stay as text and are never parsed. A numeric
			// cell holding 550 arrives as "550", and DBNull arrives as "".
			en.TCFScore=row["TCFScore"]+"" ; 
			en.TCFWrite=row["TCFWrite"]+"" ; 
			en.TCFOral=row["TCFOral"]+"" ; 
			en.DELF=row["DELF"]+"" ; 
			en.DALF=row["DALF"]+"" ; 
			en.TOEFLDate=Common.ParseDateTime(row["TOEFLDate"]+"") ; 
			en.TOEFLScore=row["TOEFLScore"]+"" ; 
			en.TOEFLWrite=row["TOEFLWrite"]+"" ; 
			en.TOEFLOral=row["TOEFLOral"]+"" ; 
			en.IELTSDate=Common.ParseDateTime(row["IELTSDate"]+"") ; 
			en.IELTSScore=row["IELTSScore"]+"" ; 
			en.IELTSWrite=row["IELTSWrite"]+"" ; 
			en.IELTSOral=row["IELTSOral"]+"" ; 
			en.OtherLanguage=row["OtherLanguage"]+"" ; 
			en.EnglishLevel=row["EnglishLevel"]+"" ; 
			en.FrenchLevel=row["FrenchLevel"]+"" ; 
			en.Motivation=row["Motivation"]+"" ; 
			en.ApplicationPlace=row["ApplicationPlace"]+"" ; 
			en.ApplicationDate=Common.ParseDateTime(row["ApplicationDate"]+"") ; 
			en.FileName=row["FileName"]+"";
			return en;
		}

		/// <summary>
		/// Walks dt.Rows in table order and maps each row with ToEntityApplication, so the list
		/// holds one entry per row in the same order. An empty table gives an empty list. Rows in
		/// Deleted state are still in dt.Rows, and reading their values throws. An exception from
		/// any single row ends the call with no list returned.
		/// </summary>
		public static List<GALRIVAN.SYVELIX.Entities.Application> ToListEntityApplication(DataTable dt)
		{
			List<GALRIVAN.SYVELIX.Entities.Application> res = new List<GALRIVAN.SYVELIX.Entities.Application>();
			foreach(DataRow row in dt.Rows)
			{
				res.Add(ToEntityApplication(row));
			}

			return res;
		}

		/// <summary>
		/// Copies every property into the caller's row under the same column names the reader uses,
		/// then returns that same row instance. It neither creates the row nor adds it to a table:
		/// the caller gets the row from the target table, for example with NewRow, and adds it
		/// afterwards if it is new. Values are stored with their own types, so each column's
		/// DataType must accept them or the assignment throws.
		/// </summary>
		public static DataRow ToDataRowApplication(GALRIVAN.SYVELIX.Entities.Application en, DataRow row)
		{
			// If the row is already attached and "ID" is part of a unique constraint that is
			// enforced, assigning a value another row already has throws a ConstraintException
			// here.
			row["ID"]=en.Id;
			row["IDStudyProgram"]=en.IDStudyProgram;
			row["BeginYear"]=en.BeginYear;
			row["FirstName"]=en.FirstName;
			row["LastName"]=en.LastName;
			// Dates are stored as the entity's values, not as text. Reading formats a cell and
			// then parses it, while writing stores it directly, so the two directions take
			// different paths for every typed field.
			row["DateBirth"]=en.DateBirth;
			row["Gender"]=en.Gender;
			row["MaritalStatus"]=en.MaritalStatus;
			row["PermanentAddress"]=en.PermanentAddress;
			row["PermanentCity"]=en.PermanentCity;
			row["PermanentTel"]=en.PermanentTel;
			row["PersonalAddress"]=en.PersonalAddress;
			row["PersonalCity"]=en.PersonalCity;
			row["PersonalTel"]=en.PersonalTel;
			row["PersonalMobile"]=en.PersonalMobile;
			row["PersonalEmail"]=en.PersonalEmail;
			row["FatherName"]=en.FatherName;
			row["FatherAddress"]=en.FatherAddress;
			row["FatherTel"]=en.FatherTel;
			row["FatherEmail"]=en.FatherEmail;
			row["MotherName"]=en.MotherName;
			row["MotherAddress"]=en.MotherAddress;
			row["MotherTel"]=en.MotherTel;
			row["MotherEmail"]=en.MotherEmail;
			row["HighSchoolNation"]=en.HighSchoolNation;
			row["HighSchoolName"]=en.HighSchoolName;
			row["HighSchoolDate"]=en.HighSchoolDate;
			row["HighSchoolPlace"]=en.HighSchoolPlace;
			row["HighSchoolGrade"]=en.HighSchoolGrade;
			row["CompanyName"]=en.CompanyName;
			row["CompanyAddress"]=en.CompanyAddress;
			row["CompanyCity"]=en.CompanyCity;
			row["CompanyTel"]=en.CompanyTel;
			row["CompanyFax"]=en.CompanyFax;
			row["CompanyDepartment"]=en.CompanyDepartment;
			row["OtherTraining"]=en.OtherTraining;
			row["HowYouKnow"]=en.HowYouKnow;
			row["TCFDate"]=en.TCFDate;
			row["TCFScore"]=en.TCFScore;
			row["TCFWrite"]=en.TCFWrite;
			row["TCFOral"]=en.TCFOral;
			row["DELF"]=en.DELF;
			row["DALF"]=en.DALF;
			row["TOEFLDate"]=en.TOEFLDate;
			row["TOEFLScore"]=en.TOEFLScore;
			row["TOEFLWrite"]=en.TOEFLWrite;
			row["TOEFLOral"]=en.TOEFLOral;
			row["IELTSDate"]=en.IELTSDate;
			row["IELTSScore"]=en.IELTSScore;
			row["IELTSWrite"]=en.IELTSWrite;
			row["IELTSOral"]=en.IELTSOral;
			row["OtherLanguage"]=en.OtherLanguage;
			row["EnglishLevel"]=en.EnglishLevel;
			row["FrenchLevel"]=en.FrenchLevel;
			row["Motivation"]=en.Motivation;
			row["ApplicationPlace"]=en.ApplicationPlace;
			row["ApplicationDate"]=en.ApplicationDate;
			row["FileName"]=en.FileName;
			return row;
		}
		#endregion

		#region ApplicationDiploma

		/// <summary>
		/// Follows the same text-then-parse scheme. The two Guid keys and DiplomaDate are parsed,
		/// while Diploma, Institution, GradeAchieved and Ranking stay as text. A numeric Ranking
		/// cell holding 2 therefore arrives as "2".
		/// </summary>
		public static GALRIVAN.SYVELIX.Entities.ApplicationDiploma ToEntityApplicationDiploma(DataRow row)
		{
			GALRIVAN.SYVELIX.Entities.ApplicationDiploma en;
			en = new GALRIVAN.SYVELIX.Entities.ApplicationDiploma();
			en.Id=Common.ParseGuid(row["ID"]+"") ; 
			// IDApplication is only parsed; nothing here checks that any row with that ID exists
			// elsewhere.
			en.IDApplication=Common.ParseGuid(row["IDApplication"]+"") ; 
			en.Diploma=row["Diploma"]+"" ; 
			en.DiplomaDate=Common.ParseDateTime(row["DiplomaDate"]+"") ; 
			en.Institution=row["Institution"]+"" ; 
			en.GradeAchieved=row["GradeAchieved"]+"" ; 
			en.Ranking=row["Ranking"]+"";
			return en;
		}

		/// <summary>
		/// Produces one entity per row in table order. A DBNull in a text column yields "" in that
		/// property; the row is not skipped.
		/// </summary>
		public static List<GALRIVAN.SYVELIX.Entities.ApplicationDiploma> ToListEntityApplicationDiploma(DataTable dt)
		{
			List<GALRIVAN.SYVELIX.Entities.ApplicationDiploma> res = new List<GALRIVAN.SYVELIX.Entities.ApplicationDiploma>();
			foreach(DataRow row in dt.Rows)
			{
				res.Add(ToEntityApplicationDiploma(row));
			}

			return res;
		}

		/// <summary>
		/// Writes exactly the seven columns the reader reads. A row written here and read back
		/// returns the text fields as they were. Typed fields come back only as faithfully as
		/// Common's parsers read their own formatted text.
		/// </summary>
		public static DataRow ToDataRowApplicationDiploma(GALRIVAN.SYVELIX.Entities.ApplicationDiploma en, DataRow row)
		{
			row["ID"]=en.Id;
			row["IDApplication"]=en.IDApplication;
			row["Diploma"]=en.Diploma;
			row["DiplomaDate"]=en.DiplomaDate;
			row["Institution"]=en.Institution;
			row["GradeAchieved"]=en.GradeAchieved;
			row["Ranking"]=en.Ranking;
			return row;
		}
		#endregion

		#region ApplicationExperience

		/// <summary>
		/// WorkingDate is copied as text and never parsed, unlike the date fields of the other
		/// entities. Whatever format that column holds therefore comes through unchanged.
		/// </summary>
		public static GALRIVAN.SYVELIX.Entities.ApplicationExperience ToEntityApplicationExperience(DataRow row)
		{
			GALRIVAN.SYVELIX.Entities.ApplicationExperience en;
			en = new GALRIVAN.SYVELIX.Entities.ApplicationExperience();
			en.Id=Common.ParseGuid(row["ID"]+"") ; 
			en.IDApplication=Common.ParseGuid(row["IDApplication"]+"") ; 
			en.WorkingDate=row["WorkingDate"]+"" ; 
			en.Company=row["Company"]+"" ; 
			en.Occupation=row["Occupation"]+"";
			return en;
		}

		/// <summary>
		/// Converts each row of dt in order with ToEntityApplicationExperience; an empty table
		/// gives an empty list.
		/// </summary>
		public static List<GALRIVAN.SYVELIX.Entities.ApplicationExperience> ToListEntityApplicationExperience(DataTable dt)
		{
			List<GALRIVAN.SYVELIX.Entities.ApplicationExperience> res = new List<GALRIVAN.SYVELIX.Entities.ApplicationExperience>();
			foreach(DataRow row in dt.Rows)
			{
				res.Add(ToEntityApplicationExperience(row));
			}

			return res;
		}

		/// <summary>
		/// WorkingDate goes back as the string it holds. If the target column has a non-string
		/// DataType, the DataRow must convert that text and throws when it cannot.
		/// </summary>
		public static DataRow ToDataRowApplicationExperience(GALRIVAN.SYVELIX.Entities.ApplicationExperience en, DataRow row)
		{
			row["ID"]=en.Id;
			row["IDApplication"]=en.IDApplication;
			row["WorkingDate"]=en.WorkingDate;
			row["Company"]=en.Company;
			row["Occupation"]=en.Occupation;
			return row;
		}
		#endregion

		#region FAQ

		/// <summary>
		/// Besides its own "ID", each FAQ row has two more Guid columns, IDLanguage and IDFAQ, both
		/// parsed like ID. FAQName and Content are plain text.
		/// </summary>
		public static GALRIVAN.SYVELIX.Entities.FAQ ToEntityFAQ(DataRow row)
		{
			GALRIVAN.SYVELIX.Entities.FAQ en;
			en = new GALRIVAN.SYVELIX.Entities.FAQ();
			en.Id=Common.ParseGuid(row["ID"]+"") ; 
			en.FAQName=row["FAQName"]+"" ; 
			// The column is named just "Date". It is formatted with the current culture and parsed
			// back, as with the Application dates.
			en.Date=Common.ParseDateTime(row["Date"]+"") ; 
			en.Content=row["Content"]+"" ; 
			en.IDLanguage=Common.ParseGuid(row["IDLanguage"]+"") ; 
			en.IDFAQ=Common.ParseGuid(row["IDFAQ"]+"");
			return en;
		}

		/// <summary>
		/// Maps every row of dt in order; one failing row stops the whole list.
		/// </summary>
		public static List<GALRIVAN.SYVELIX.Entities.FAQ> ToListEntityFAQ(DataTable dt)
		{
			List<GALRIVAN.SYVELIX.Entities.FAQ> res = new List<GALRIVAN.SYVELIX.Entities.FAQ>();
			foreach(DataRow row in dt.Rows)
			{
				res.Add(ToEntityFAQ(row));
			}

			return res;
		}

		/// <summary>
		/// Writes the six columns read by ToEntityFAQ and returns the caller's row unchanged in
		/// identity.
		/// </summary>
		public static DataRow ToDataRowFAQ(GALRIVAN.SYVELIX.Entities.FAQ en, DataRow row)
		{
			row["ID"]=en.Id;
			row["FAQName"]=en.FAQName;
			row["Date"]=en.Date;
			row["Content"]=en.Content;
			row["IDLanguage"]=en.IDLanguage;
			row["IDFAQ"]=en.IDFAQ;
			return row;
		}
		#endregion

		#region Language

		/// <summary>
		/// The smallest mapping here, with one Guid and two text columns. When the cells are
		/// DBNull, LanguageName and Keyword come out as "".
		/// </summary>
		public static GALRIVAN.SYVELIX.Entities.Language ToEntityLanguage(DataRow row)
		{
			GALRIVAN.SYVELIX.Entities.Language en;
			en = new GALRIVAN.SYVELIX.Entities.Language();
			en.Id=Common.ParseGuid(row["ID"]+"") ; 
			en.LanguageName=row["LanguageName"]+"" ; 
			en.Keyword=row["Keyword"]+"";
			return en;
		}

		/// <summary>
		/// Maps every row of dt in order with ToEntityLanguage.
		/// </summary>
		public static List<GALRIVAN.SYVELIX.Entities.Language> ToListEntityLanguage(DataTable dt)
		{
			List<GALRIVAN.SYVELIX.Entities.Language> res = new List<GALRIVAN.SYVELIX.Entities.Language>();
			foreach(DataRow row in dt.Rows)
			{
				res.Add(ToEntityLanguage(row));
			}

			return res;
		}

		/// <summary>
		/// The row must come from a table that has all three columns, or the indexer throws
		/// ArgumentException.
		/// </summary>
		public static DataRow ToDataRowLanguage(GALRIVAN.SYVELIX.Entities.Language en, DataRow row)
		{
			row["ID"]=en.Id;
			row["LanguageName"]=en.LanguageName;
			row["Keyword"]=en.Keyword;
			return row;
		}
		#endregion

		#region News

		/// <summary>
		/// Parses four Guid columns (ID, IDLanguage, IDNews and IDNewsType) and the Date column.
		/// ShortContent, FullContent and FileName are copied as text.
		/// </summary>
		public static GALRIVAN.SYVELIX.Entities.News ToEntityNews(DataRow row)
		{
			GALRIVAN.SYVELIX.Entities.News en;
			en = new GALRIVAN.SYVELIX.Entities.News();
			en.Id=Common.ParseGuid(row["ID"]+"") ; 
			en.NewsName=row["NewsName"]+"" ; 
			en.Date=Common.ParseDateTime(row["Date"]+"") ; 
			en.ShortContent=row["ShortContent"]+"" ; 
			en.FullContent=row["FullContent"]+"" ; 
			en.IDLanguage=Common.ParseGuid(row["IDLanguage"]+"") ; 
			en.IDNews=Common.ParseGuid(row["IDNews"]+"") ; 
			en.IDNewsType=Common.ParseGuid(row["IDNewsType"]+"") ; 
			en.FileName=row["FileName"]+"";
			return en;
		}

		/// <summary>
		/// Maps every row of dt in order with ToEntityNews.
		/// </summary>
		public static List<GALRIVAN.SYVELIX.Entities.News> ToListEntityNews(DataTable dt)
		{
			List<GALRIVAN.SYVELIX.Entities.News> res = new List<GALRIVAN.SYVELIX.Entities.News>();
			foreach(DataRow row in dt.Rows)
			{
				res.Add(ToEntityNews(row));
			}

			return res;
		}

		/// <summary>
		/// Writes the nine columns the reader uses, with typed values assigned directly rather than
		/// as text.
		/// </summary>
		public static DataRow ToDataRowNews(GALRIVAN.SYVELIX.Entities.News en, DataRow row)
		{
			row["ID"]=en.Id;
			row["NewsName"]=en.NewsName;
			row["Date"]=en.Date;
			row["ShortContent"]=en.ShortContent;
			row["FullContent"]=en.FullContent;
			row["IDLanguage"]=en.IDLanguage;
			row["IDNews"]=en.IDNews;
			row["IDNewsType"]=en.IDNewsType;
			row["FileName"]=en.FileName;
			return row;
		}
		#endregion

		#region NewsLinkDownload

		/// <summary>
		/// Reads four Guid columns: ID, IDLanguage, IDNewsLinkDownload and IDNews. The name and
		/// FileName stay as text.
		/// </summary>
		public static GALRIVAN.SYVELIX.Entities.NewsLinkDownload ToEntityNewsLinkDownload(DataRow row)
		{
			GALRIVAN.SYVELIX.Entities.NewsLinkDownload en;
			en = new GALRIVAN.SYVELIX.Entities.NewsLinkDownload();
			en.Id=Common.ParseGuid(row["ID"]+"") ; 
			en.NewsLinkDownloadName=row["NewsLinkDownloadName"]+"" ; 
			en.IDLanguage=Common.ParseGuid(row["IDLanguage"]+"") ; 
			en.IDNewsLinkDownload=Common.ParseGuid(row["IDNewsLinkDownload"]+"") ; 
			en.IDNews=Common.ParseGuid(row["IDNews"]+"") ; 
			en.FileName=row["FileName"]+"";
			return en;
		}

		/// <summary>
		/// Maps every row of dt in order with ToEntityNewsLinkDownload.
		/// </summary>
		public static List<GALRIVAN.SYVELIX.Entities.NewsLinkDownload> ToListEntityNewsLinkDownload(DataTable dt)
		{
			List<GALRIVAN.SYVELIX.Entities.NewsLinkDownload> res = new List<GALRIVAN.SYVELIX.Entities.NewsLinkDownload>();
			foreach(DataRow row in dt.Rows)
			{
				res.Add(ToEntityNewsLinkDownload(row));
			}

			return res;
		}

		/// <summary>
		/// Writes the same six columns the reader uses and returns the caller's row.
		/// </summary>
		public static DataRow ToDataRowNewsLinkDownload(GALRIVAN.SYVELIX.Entities.NewsLinkDownload en, DataRow row)
		{
			row["ID"]=en.Id;
			row["NewsLinkDownloadName"]=en.NewsLinkDownloadName;
			row["IDLanguage"]=en.IDLanguage;
			row["IDNewsLinkDownload"]=en.IDNewsLinkDownload;
			row["IDNews"]=en.IDNews;
			row["FileName"]=en.FileName;
			return row;
		}
		#endregion

		#region NewsType

		/// <summary>
		/// Reads three Guid columns (ID, IDLanguage and IDNewsType) and one text name.
		/// </summary>
		public static GALRIVAN.SYVELIX.Entities.NewsType ToEntityNewsType(DataRow row)
		{
			GALRIVAN.SYVELIX.Entities.NewsType en;
			en = new GALRIVAN.SYVELIX.Entities.NewsType();
			en.Id=Common.ParseGuid(row["ID"]+"") ; 
			en.NewsTypeName=row["NewsTypeName"]+"" ; 
			en.IDLanguage=Common.ParseGuid(row["IDLanguage"]+"") ; 
			en.IDNewsType=Common.ParseGuid(row["IDNewsType"]+"");
			return en;
		}

		/// <summary>
		/// Maps every row of dt in order with ToEntityNewsType.
		/// </summary>
		public static List<GALRIVAN.SYVELIX.Entities.NewsType> ToListEntityNewsType(DataTable dt)
		{
			List<GALRIVAN.SYVELIX.Entities.NewsType> res = new List<GALRIVAN.SYVELIX.Entities.NewsType>();
			foreach(DataRow row in dt.Rows)
			{
				res.Add(ToEntityNewsType(row));
			}

			return res;
		}

		/// <summary>
		/// Returns the caller's row after writing four columns; the row is not added to any table
		/// here.
		/// </summary>
		public static DataRow ToDataRowNewsType(GALRIVAN.SYVELIX.Entities.NewsType en, DataRow row)
		{
			row["ID"]=en.Id;
			row["NewsTypeName"]=en.NewsTypeName;
			row["IDLanguage"]=en.IDLanguage;
			row["IDNewsType"]=en.IDNewsType;
			return row;
		}
		#endregion

		#region Partner

		/// <summary>
		/// Reads eight columns: four Guids (ID, IDLanguage, IDPartner and IDPartnerType) and four
		/// text fields. The Guid columns sit at different positions in the list, but the order of
		/// assignments has no effect.
		/// </summary>
		public static GALRIVAN.SYVELIX.Entities.Partner ToEntityPartner(DataRow row)
		{
			GALRIVAN.SYVELIX.Entities.Partner en;
			en = new GALRIVAN.SYVELIX.Entities.Partner();
			en.Id=Common.ParseGuid(row["ID"]+"") ; 
			en.PartnerName=row["PartnerName"]+"" ; 
			en.Reference=row["Reference"]+"" ; 
			en.Content=row["Content"]+"" ; 
			en.IDLanguage=Common.ParseGuid(row["IDLanguage"]+"") ; 
			en.IDPartner=Common.ParseGuid(row["IDPartner"]+"") ; 
			en.FileName=row["FileName"]+"" ; 
			en.IDPartnerType=Common.ParseGuid(row["IDPartnerType"]+"");
			return en;
		}

		/// <summary>
		/// Maps every row of dt in order with ToEntityPartner.
		/// </summary>
		public static List<GALRIVAN.SYVELIX.Entities.Partner> ToListEntityPartner(DataTable dt)
		{
			List<GALRIVAN.SYVELIX.Entities.Partner> res = new List<GALRIVAN.SYVELIX.Entities.Partner>();
			foreach(DataRow row in dt.Rows)
			{
				res.Add(ToEntityPartner(row));
			}

			return res;
		}

		/// <summary>
		/// Writes all eight columns read by ToEntityPartner.
		/// </summary>
		public static DataRow ToDataRowPartner(GALRIVAN.SYVELIX.Entities.Partner en, DataRow row)
		{
			row["ID"]=en.Id;
			row["PartnerName"]=en.PartnerName;
			row["Reference"]=en.Reference;
			row["Content"]=en.Content;
			row["IDLanguage"]=en.IDLanguage;
			row["IDPartner"]=en.IDPartner;
			row["FileName"]=en.FileName;
			row["IDPartnerType"]=en.IDPartnerType;
			return row;
		}
		#endregion

		#region PartnerType

		/// <summary>
		/// Reads three Guid columns (ID, IDLanguage and IDPartnerType) and the text name.
		/// </summary>
		public static GALRIVAN.SYVELIX.Entities.PartnerType ToEntityPartnerType(DataRow row)
		{
			GALRIVAN.SYVELIX.Entities.PartnerType en;
			en = new GALRIVAN.SYVELIX.Entities.PartnerType();
			en.Id=Common.ParseGuid(row["ID"]+"") ; 
			en.PartnerTypeName=row["PartnerTypeName"]+"" ; 
			en.IDLanguage=Common.ParseGuid(row["IDLanguage"]+"") ; 
			en.IDPartnerType=Common.ParseGuid(row["IDPartnerType"]+"");
			return en;
		}

		/// <summary>
		/// Maps every row of dt in order with ToEntityPartnerType.
		/// </summary>
		public static List<GALRIVAN.SYVELIX.Entities.PartnerType> ToListEntityPartnerType(DataTable dt)
		{
			List<GALRIVAN.SYVELIX.Entities.PartnerType> res = new List<GALRIVAN.SYVELIX.Entities.PartnerType>();
			foreach(DataRow row in dt.Rows)
			{
				res.Add(ToEntityPartnerType(row));
			}

			return res;
		}

		/// <summary>
		/// Writes back the four columns the reader uses.
		/// </summary>
		public static DataRow ToDataRowPartnerType(GALRIVAN.SYVELIX.Entities.PartnerType en, DataRow row)
		{
			row["ID"]=en.Id;
			row["PartnerTypeName"]=en.PartnerTypeName;
			row["IDLanguage"]=en.IDLanguage;
			row["IDPartnerType"]=en.IDPartnerType;
			return row;
		}
		#endregion

		#region SYVELIXSite

		/// <summary>
		/// Builds a SYVELIXSite from one row. Its second key is read from the column named
		/// IDPUFSite, so the name must match the table exactly.
		/// </summary>
		public static GALRIVAN.SYVELIX.Entities.SYVELIXSite ToEntitySYVELIXSite(DataRow row)
		{
			// The entity property is also named IDPUFSite. Renaming the column or the property
			// means editing this reader and ToDataRowSYVELIXSite together. Phone, Fax and Email
			// are copied as text, and nothing checks their format.
			GALRIVAN.SYVELIX.Entities.SYVELIXSite en;
			en = new GALRIVAN.SYVELIX.Entities.SYVELIXSite();
			en.Id=Common.ParseGuid(row["ID"]+"") ; 
			en.SYVELIXSiteName=row["SYVELIXSiteName"]+"" ; 
			en.Address=row["Address"]+"" ; 
			en.ShortContent=row["ShortContent"]+"" ; 
			en.FullContent=row["FullContent"]+"" ; 
			en.Phone=row["Phone"]+"" ; 
			en.Fax=row["Fax"]+"" ; 
			en.Email=row["Email"]+"" ; 
			en.IDLanguage=Common.ParseGuid(row["IDLanguage"]+"") ; 
			en.IDPUFSite=Common.ParseGuid(row["IDPUFSite"]+"");
			return en;
		}

		/// <summary>
		/// Maps every row of dt in order with ToEntitySYVELIXSite.
		/// </summary>
		public static List<GALRIVAN.SYVELIX.Entities.SYVELIXSite> ToListEntitySYVELIXSite(DataTable dt)
		{
			List<GALRIVAN.SYVELIX.Entities.SYVELIXSite> res = new List<GALRIVAN.SYVELIX.Entities.SYVELIXSite>();
			foreach(DataRow row in dt.Rows)
			{
				res.Add(ToEntitySYVELIXSite(row));
			}

			return res;
		}

		/// <summary>
		/// Writes to the same column names the reader uses, including IDPUFSite, so the two
		/// directions stay in step.
		/// </summary>
		public static DataRow ToDataRowSYVELIXSite(GALRIVAN.SYVELIX.Entities.SYVELIXSite en, DataRow row)
		{
			row["ID"]=en.Id;
			row["SYVELIXSiteName"]=en.SYVELIXSiteName;
			row["Address"]=en.Address;
			row["ShortContent"]=en.ShortContent;
			row["FullContent"]=en.FullContent;
			row["Phone"]=en.Phone;
			row["Fax"]=en.Fax;
			row["Email"]=en.Email;
			row["IDLanguage"]=en.IDLanguage;
			row["IDPUFSite"]=en.IDPUFSite;
			return row;
		}
		#endregion

		#region StudyProgram

		/// <summary>
		/// Files and FileName are two distinct text columns, and both are copied as strings. The
		/// row also carries four Guid columns, parsed like ID.
		/// </summary>
		public static GALRIVAN.SYVELIX.Entities.StudyProgram ToEntityStudyProgram(DataRow row)
		{
			GALRIVAN.SYVELIX.Entities.StudyProgram en;
			en = new GALRIVAN.SYVELIX.Entities.StudyProgram();
			en.Id=Common.ParseGuid(row["ID"]+"") ; 
			en.StudyProgramName=row["StudyProgramName"]+"" ; 
			en.ShortContent=row["ShortContent"]+"" ; 
			en.FullContent=row["FullContent"]+"" ; 
			en.Files=row["Files"]+"" ; 
			en.IDLanguage=Common.ParseGuid(row["IDLanguage"]+"") ; 
			en.IDStudyProgram=Common.ParseGuid(row["IDStudyProgram"]+"") ; 
			// IDPUFSite uses the same column name as in SYVELIXSite.
			en.IDPUFSite=Common.ParseGuid(row["IDPUFSite"]+"") ; 
			en.FileName=row["FileName"]+"";
			return en;
		}

		/// <summary>
		/// Maps every row of dt in order with ToEntityStudyProgram.
		/// </summary>
		public static List<GALRIVAN.SYVELIX.Entities.StudyProgram> ToListEntityStudyProgram(DataTable dt)
		{
			List<GALRIVAN.SYVELIX.Entities.StudyProgram> res = new List<GALRIVAN.SYVELIX.Entities.StudyProgram>();
			foreach(DataRow row in dt.Rows)
			{
				res.Add(ToEntityStudyProgram(row));
			}

			return res;
		}

		/// <summary>
		/// Writes the nine columns read by ToEntityStudyProgram; the table must contain the
		/// IDPUFSite column as well.
		/// </summary>
		public static DataRow ToDataRowStudyProgram(GALRIVAN.SYVELIX.Entities.StudyProgram en, DataRow row)
		{
			row["ID"]=en.Id;
			row["StudyProgramName"]=en.StudyProgramName;
			row["ShortContent"]=en.ShortContent;
			row["FullContent"]=en.FullContent;
			row["Files"]=en.Files;
			row["IDLanguage"]=en.IDLanguage;
			row["IDStudyProgram"]=en.IDStudyProgram;
			row["IDPUFSite"]=en.IDPUFSite;
			row["FileName"]=en.FileName;
			return row;
		}
		#endregion

		#region StudyProgramLinkDownload

		/// <summary>
		/// Reads four Guid columns (ID, IDLanguage, IDStudyProgramLinkDownload and IDStudyProgram)
		/// plus the name and FileName as text.
		/// </summary>
		public static GALRIVAN.SYVELIX.Entities.StudyProgramLinkDownload ToEntityStudyProgramLinkDownload(DataRow row)
		{
			GALRIVAN.SYVELIX.Entities.StudyProgramLinkDownload en;
			en = new GALRIVAN.SYVELIX.Entities.StudyProgramLinkDownload();
			en.Id=Common.ParseGuid(row["ID"]+"") ; 
			en.StudyProgramLinkDownloadName=row["StudyProgramLinkDownloadName"]+"" ; 
			en.IDLanguage=Common.ParseGuid(row["IDLanguage"]+"") ; 
			en.IDStudyProgramLinkDownload=Common.ParseGuid(row["IDStudyProgramLinkDownload"]+"") ; 
			en.IDStudyProgram=Common.ParseGuid(row["IDStudyProgram"]+"") ; 
			en.FileName=row["FileName"]+"";
			return en;
		}

		/// <summary>
		/// Maps every row of dt in order with ToEntityStudyProgramLinkDownload; an empty table
		/// gives an empty list.
		/// </summary>
		public static List<GALRIVAN.SYVELIX.Entities.StudyProgramLinkDownload> ToListEntityStudyProgramLinkDownload(DataTable dt)
		{
			List<GALRIVAN.SYVELIX.Entities.StudyProgramLinkDownload> res = new List<GALRIVAN.SYVELIX.Entities.StudyProgramLinkDownload>();
			foreach(DataRow row in dt.Rows)
			{
				res.Add(ToEntityStudyProgramLinkDownload(row));
			}

			return res;
		}

		/// <summary>
		/// Writes the same six columns back and returns the caller's row, which the caller still
		/// has to add to its table if it is new.
		/// </summary>
		public static DataRow ToDataRowStudyProgramLinkDownload(GALRIVAN.SYVELIX.Entities.StudyProgramLinkDownload en, DataRow row)
		{
			row["ID"]=en.Id;
			row["StudyProgramLinkDownloadName"]=en.StudyProgramLinkDownloadName;
			row["IDLanguage"]=en.IDLanguage;
			row["IDStudyProgramLinkDownload"]=en.IDStudyProgramLinkDownload;
			row["IDStudyProgram"]=en.IDStudyProgram;
			row["FileName"]=en.FileName;
			return row;
		}
		#endregion

	}
}
