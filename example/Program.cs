/*
 * Builds a News table in memory, reads its rows into News entities through
 * MappingLocalEntityDataRow and prints them, then edits one entity and writes it through the same
 * mapper into a new row of the same table, printing every cell of that row.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;

using GALRIVAN.SYVELIX.Entities;
using GALRIVAN.SYVELIX.Mapping;

#endregion

namespace GALRIVAN.SYVELIX.Example
{
	/// <summary>
	/// Reads a News table built in memory into entities, then writes one changed entity back
	/// into a new row of that table.
	/// </summary>
	public class Program
	{
		public static void Main()
		{
			// Columns are named and typed as the News properties, with ID for Id, the layout the
			// mapper's tests build.
			DataTable dt = new DataTable("News");
			dt.Columns.Add("ID", typeof(Guid));
			dt.Columns.Add("NewsName", typeof(string));
			dt.Columns.Add("Date", typeof(DateTime));
			dt.Columns.Add("ShortContent", typeof(string));
			dt.Columns.Add("FullContent", typeof(string));
			dt.Columns.Add("IDLanguage", typeof(Guid));
			dt.Columns.Add("IDNews", typeof(Guid));
			dt.Columns.Add("IDNewsType", typeof(Guid));
			dt.Columns.Add("FileName", typeof(string));
			Guid language = Guid.NewGuid();
			Guid newsType = Guid.NewGuid();
			dt.Rows.Add(Guid.NewGuid(), "Open day", new DateTime(2026, 3, 14, 9, 0, 0), "Visit the campus", "Visit the campus and meet the teachers.", language, Guid.NewGuid(), newsType, "openday.pdf");
			// FileName is DBNull here, so the printout shows how an empty cell reads.
			dt.Rows.Add(Guid.NewGuid(), "Applications open", new DateTime(2026, 5, 2, 8, 30, 0), "Apply now", "Applications for the new year are open.", language, Guid.NewGuid(), newsType, DBNull.Value);

			List<News> list = MappingLocalEntityDataRow.ToListEntityNews(dt);
			foreach (News en in list)
				Console.WriteLine("{0} | {1:yyyy-MM-dd HH:mm} | ID {2} | IDNews {3} | IDLanguage {4} | IDNewsType {5} | file '{6}'", en.NewsName, en.Date, en.Id, en.IDNews, en.IDLanguage, en.IDNewsType, en.FileName);

			News changed = list[1];
			changed.Id = Guid.NewGuid();
			changed.NewsName = "Applications extended";
			changed.Date = changed.Date.AddDays(30);
			// The row comes from dt.NewRow, so it carries this table's columns; a row made by
			// another table's NewRow would make Rows.Add throw.
			DataRow row = MappingLocalEntityDataRow.ToDataRowNews(changed, dt.NewRow());
			dt.Rows.Add(row);
			// The two read rows come first, so this prints index 2 of 3 rows.
			Console.WriteLine("Written row {0} of {1}:", dt.Rows.IndexOf(row), dt.Rows.Count);
			foreach (DataColumn c in dt.Columns)
				Console.WriteLine("  {0} = {1}", c.ColumnName, row[c]);
		}
	}
}
