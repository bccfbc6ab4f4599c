using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Web.Hosting;
using Mono.Data.Sqlite;

namespace ASPNET.StarterKit.TimeTracker.BusinessLogicLayer
{
	/// <summary>
	/// The application's SQLite database, at the path of the DatabasePath setting. When the file is
	/// missing it is created from schema.sql beside it. Every value reaches SQL as a parameter
	/// (@p0, @p1, ... in the order given); dates are stored as yyyy-MM-dd.
	/// </summary>
	public class Database
	{
		private static readonly object createLock = new object();

		private static SqliteConnection Open()
		{
			string path = HostingEnvironment.MapPath(ConfigurationManager.AppSettings["DatabasePath"]);
			lock (createLock)
			{
				if (!File.Exists(path))
				{
					string schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(path), "schema.sql"));
					string creating = path + ".new";
					File.Delete(creating);
					using (SqliteConnection connection = new SqliteConnection("Data Source=" + creating))
					{
						connection.Open();
						using (SqliteCommand command = new SqliteCommand(schema, connection))
							command.ExecuteNonQuery();
					}
					File.Move(creating, path);
				}
			}
			SqliteConnection opened = new SqliteConnection("Data Source=" + path);
			opened.Open();
			return opened;
		}

		private static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
		{
			SqliteCommand command = new SqliteCommand(sql, connection);
			for (int i = 0; i < values.Length; i++)
			{
				object value = values[i] is DateTime ? ((DateTime) values[i]).ToString("yyyy-MM-dd") : values[i];
				command.Parameters.AddWithValue("@p" + i, value);
			}
			return command;
		}

		/// <summary>
		/// The rows a query returns
		/// </summary>
		public static DataTable Query(string sql, params object[] values)
		{
			using (SqliteConnection connection = Open())
			using (SqliteCommand command = Command(connection, sql, values))
			using (SqliteDataReader reader = command.ExecuteReader())
			{
				DataTable table = new DataTable();
				table.Load(reader);
				return table;
			}
		}

		/// <summary>
		/// The first column of the first row a query returns, or null
		/// </summary>
		public static object Scalar(string sql, params object[] values)
		{
			using (SqliteConnection connection = Open())
			using (SqliteCommand command = Command(connection, sql, values))
			{
				object result = command.ExecuteScalar();
				return result is DBNull ? null : result;
			}
		}

		/// <summary>
		/// Runs a statement and returns the number of rows it changed
		/// </summary>
		public static int Execute(string sql, params object[] values)
		{
			using (SqliteConnection connection = Open())
			using (SqliteCommand command = Command(connection, sql, values))
				return command.ExecuteNonQuery();
		}
	}
}
