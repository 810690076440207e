/*
 * Checks MappingLocalEntityDataRow for every entity: a theory runs each entity's list-reading and
 * row-writing pair over two filled rows, and facts cover DBNull defaults, culture-bound date
 * reading, a missing column and an empty table. Tables and rows are built from the properties by
 * reflection, so a property added to an entity gets a column and test data without changes here.
 */
#region Using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;

using GALRIVAN.SYVELIX.Entities;
using GALRIVAN.SYVELIX.Mapping;
using Xunit;

#endregion

namespace GALRIVAN.SYVELIX.Tests
{
	/// <summary>
	/// Runs each entity's jobs through MappingLocalEntityDataRow, on tables typed as the mapper
	/// reads them: one column per property, named as the property, but ID for Id.
	/// </summary>
	public class MappingLocalEntityDataRowTests
	{
		#region Jobs

		/// <summary>
		/// One entry per entity; each holds the entity type and its mapper pair with the types
		/// erased, so one theory can run them all.
		/// </summary>
		public static IEnumerable<object[]> Jobs()
		{
			yield return Job<Application>(MappingLocalEntityDataRow.ToListEntityApplication, MappingLocalEntityDataRow.ToDataRowApplication);
			yield return Job<ApplicationDiploma>(MappingLocalEntityDataRow.ToListEntityApplicationDiploma, MappingLocalEntityDataRow.ToDataRowApplicationDiploma);
			yield return Job<ApplicationExperience>(MappingLocalEntityDataRow.ToListEntityApplicationExperience, MappingLocalEntityDataRow.ToDataRowApplicationExperience);
			yield return Job<FAQ>(MappingLocalEntityDataRow.ToListEntityFAQ, MappingLocalEntityDataRow.ToDataRowFAQ);
			yield return Job<Language>(MappingLocalEntityDataRow.ToListEntityLanguage, MappingLocalEntityDataRow.ToDataRowLanguage);
			yield return Job<News>(MappingLocalEntityDataRow.ToListEntityNews, MappingLocalEntityDataRow.ToDataRowNews);
			yield return Job<NewsLinkDownload>(MappingLocalEntityDataRow.ToListEntityNewsLinkDownload, MappingLocalEntityDataRow.ToDataRowNewsLinkDownload);
			yield return Job<NewsType>(MappingLocalEntityDataRow.ToListEntityNewsType, MappingLocalEntityDataRow.ToDataRowNewsType);
			yield return Job<Partner>(MappingLocalEntityDataRow.ToListEntityPartner, MappingLocalEntityDataRow.ToDataRowPartner);
			yield return Job<PartnerType>(MappingLocalEntityDataRow.ToListEntityPartnerType, MappingLocalEntityDataRow.ToDataRowPartnerType);
			yield return Job<SYVELIXSite>(MappingLocalEntityDataRow.ToListEntitySYVELIXSite, MappingLocalEntityDataRow.ToDataRowSYVELIXSite);
			yield return Job<StudyProgram>(MappingLocalEntityDataRow.ToListEntityStudyProgram, MappingLocalEntityDataRow.ToDataRowStudyProgram);
			yield return Job<StudyProgramLinkDownload>(MappingLocalEntityDataRow.ToListEntityStudyProgramLinkDownload, MappingLocalEntityDataRow.ToDataRowStudyProgramLinkDownload);
		}

		static object[] Job<T>(Func<DataTable, List<T>> toList, Func<T, DataRow, DataRow> toRow)
		{
			// List<T> implements IList, so the list delegate needs no copy; the row delegate casts
			// the object back to T before calling the typed mapper.
			return new object[] { typeof(T), (Func<DataTable, IList>)(dt => toList(dt)), (Func<object, DataRow, DataRow>)((en, row) => toRow((T)en, row)) };
		}

		[Theory]
		[MemberData(nameof(Jobs))]
		public void RowsGiveEntitiesInOrderAndEntitiesGiveTheSameRows(Type type, Func<DataTable, IList> toList, Func<object, DataRow, DataRow> toRow)
		{
			DataTable dt = TableOf(type);
			dt.Rows.Add(Filled(dt, 1));
			dt.Rows.Add(Filled(dt, 2));

			IList list = toList(dt);

			Assert.Equal(2, list.Count);
			for (int i = 0; i < 2; i++)
			{
				foreach (DataColumn c in dt.Columns)
					Assert.Equal(dt.Rows[i][c], PropertyOf(type, c).GetValue(list[i]));
				// The written row starts from a fresh NewRow, so any cell the mapper did not set
				// stays DBNull and fails the ItemArray comparison.
				Assert.Equal(dt.Rows[i].ItemArray, toRow(list[i], dt.NewRow()).ItemArray);
			}
		}
		#endregion

		#region Rules

		[Fact]
		public void DBNullCellsGiveDefaultsThatAreWrittenBackAsValues()
		{
			DataTable dt = TableOf(typeof(Application));

			// A NewRow that is never filled has every cell DBNull, since the columns have no
			// default values.
			Application en = MappingLocalEntityDataRow.ToEntityApplication(dt.NewRow());
			DataRow row = MappingLocalEntityDataRow.ToDataRowApplication(en, dt.NewRow());

			foreach (DataColumn c in dt.Columns)
			{
				// Activator cannot create a string, so strings expect "" while value columns
				// expect their default: Guid.Empty, 0 or DateTime.MinValue.
				object expected = c.DataType == typeof(string) ? "" : Activator.CreateInstance(c.DataType);
				Assert.Equal(expected, PropertyOf(typeof(Application), c).GetValue(en));
				Assert.Equal(expected, row[c]);
			}
		}

		[Fact]
		public void DateCellIsReadInTheCurrentCulture()
		{
			CultureInfo before = CultureInfo.CurrentCulture;
			// In fr-FR the date's text puts day 13 first, which cannot be a month, so a read in
			// month-first order would not give this date; finally restores the culture for later
			// tests.
			CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
			try
			{
				DataTable dt = TableOf(typeof(News));
				DataRow row = Filled(dt, 1);
				row["Date"] = new DateTime(2026, 12, 13, 10, 30, 15);

				Assert.Equal(new DateTime(2026, 12, 13, 10, 30, 15), MappingLocalEntityDataRow.ToEntityNews(row).Date);
			}
			finally
			{
				CultureInfo.CurrentCulture = before;
			}
		}

		[Fact]
		public void RowWithoutAColumnThrowsAndGivesNoList()
		{
			DataTable dt = TableOf(typeof(News));
			dt.Rows.Add(Filled(dt, 1));
			// The column is removed after the row is filled, so the row lacks FileName when it is
			// read.
			dt.Columns.Remove("FileName");

			Assert.Throws<ArgumentException>(() => MappingLocalEntityDataRow.ToEntityNews(dt.Rows[0]));
			// The list read throws as well, so no list is returned for the table.
			Assert.Throws<ArgumentException>(() => MappingLocalEntityDataRow.ToListEntityNews(dt));
		}

		[Fact]
		public void EmptyTableGivesEmptyList()
		{
			Assert.Empty(MappingLocalEntityDataRow.ToListEntityNews(TableOf(typeof(News))));
		}
		#endregion

		#region Tables

		static DataTable TableOf(Type type)
		{
			DataTable dt = new DataTable(type.Name);
			foreach (PropertyInfo p in type.GetProperties())
				dt.Columns.Add(p.Name == "Id" ? "ID" : p.Name, p.PropertyType);
			return dt;
		}

		static PropertyInfo PropertyOf(Type type, DataColumn c)
		{
			return type.GetProperty(c.ColumnName == "ID" ? "Id" : c.ColumnName);
		}

		/// <summary>
		/// A new row whose cells differ from column to column and from one n to another. Dates
		/// have whole seconds, as their text form has.
		/// </summary>
		static DataRow Filled(DataTable dt, int n)
		{
			DataRow row = dt.NewRow();
			foreach (DataColumn c in dt.Columns)
			{
				// k differs for each column and each n: column 3 of row 2 gives k = 203.
				int k = c.Ordinal + 100 * n;
				if (c.DataType == typeof(Guid))
					row[c] = Guid.NewGuid();
				else if (c.DataType == typeof(int))
					row[c] = k;
				else if (c.DataType == typeof(DateTime))
					row[c] = new DateTime(2000, 1, 1).AddSeconds(k * 90061);
				else
					row[c] = c.ColumnName + " " + n;
			}
			return row;
		}
		#endregion
	}
}
