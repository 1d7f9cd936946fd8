/*
 * Runs a command-line login check against an in-memory user table. Main takes the login service
 * from the example factory and calls SetUpNewDatabase, PopulateNewDatabase, PollServer and Login
 * in that order. That order is required because the service's DataSet exists only after
 * SetUpNewDatabase. Login returns a copy of the schema holding just the matching rows. Main leaves
 * the exit code alone on exactly one match and sets it to 1 otherwise, or when the argument count
 * is wrong.
 */
using System;
using System.Data;

using Veldazo;

namespace Example
{
	/// <summary>
	/// A caller's factory: this caller serves login alone, so every other accessor returns null.
	/// </summary>
	public class ExampleServiceFactory : ServiceFactory
	{
		public override LoginService GetLoginService() { return new ExampleLoginService(); }
		public override CommonService GetCommonService() { return null; }
		public override GeneralLedgerService GetGeneralLedgerService() { return null; }
		public override ReceivableService GetReceivableService() { return null; }
		public override AccountService GetAccountService() { return null; }
		public override PayableService GetPayableService() { return null; }
		public override CashBookService GetCashBookService() { return null; }
		public override StockService GetStockService() { return null; }
		public override VersionService GetVersionService() { return null; }
		public override TradeDesktopService GetTradeDesktopService() { return null; }
		public override NationalStockService GetNationalStockService() { return null; }
		public override PayrollService GetPayrollService() { return null; }
		public override FixedAssetService GetFixedAssetService() { return null; }
		public override TransportService GetTransportService() { return null; }
		public override AdvertisingService GetAdvertisingService() { return null; }
		public override PPSRService GetPPSRService() { return null; }
	}

	/// <summary>
	/// The caller's own login service, keeping its database in memory as a DataSet.
	/// </summary>
	public class ExampleLoginService : LoginService
	{
		/// <summary>
		/// Null until SetUpNewDatabase assigns it, and every other method dereferences it, so
		/// calling them first throws NullReferenceException.
		/// </summary>
		private DataSet database;

		public override void SetUpNewDatabase(string serverName, string databaseName, ProgressDelegate progress)
		{
			database = new DataSet(databaseName);
			DataTable users = database.Tables.Add("User");
			users.Columns.Add("Code", typeof(string));
			users.Columns.Add("Password", typeof(string));
			// The progress callback gets one message per step, after the table exists.
			progress("Set up " + databaseName + " on " + serverName);
		}

		public override void PopulateNewDatabase(string serverName, string databaseName, ProgressDelegate progress)
		{
			// The values fill the columns in the order they were added, Code then Password.
			// Calling this twice adds a second ADMIN row, and Login would then return two rows.
			database.Tables["User"].Rows.Add("ADMIN", "admin");
			progress("Added user ADMIN to " + databaseName + " on " + serverName);
		}

		public override DataSet Login(string userCode, string password, string serverName, string serverUserID, string serverPassword, string databaseName)
		{
			// Clone copies tables and columns but no rows, so the result starts with an empty
			// "User" table whose schema matches the rows ImportRow brings in.
			DataSet result = database.Clone();
			foreach (DataRow user in database.Tables["User"].Rows)
			{
				// String equality here is ordinal and case-sensitive, so "admin"/"admin" is
				// refused. The server and database arguments play no part in the match.
				if ((string)user["Code"] == userCode && (string)user["Password"] == password)
					result.Tables["User"].ImportRow(user);
			}
			return result;
		}

		public override string PollServer()
		{
			return database.DataSetName + " holds " + database.Tables["User"].Rows.Count + " user(s)";
		}
	}

	public static class Program
	{
		public static void Main(string[] args)
		{
			// Exactly two arguments, user code and password, are required.
			if (args.Length != 2)
			{
				Console.WriteLine("usage: Example <userCode> <password>");
				Environment.ExitCode = 1;
				return;
			}

			ServiceFactory factory = new ExampleServiceFactory();
			LoginService login = factory.GetLoginService();
			// Console.WriteLine serves as the progress callback, so each setup message is printed.
			login.SetUpNewDatabase("localhost", "Example", Console.WriteLine);
			login.PopulateNewDatabase("localhost", "Example", Console.WriteLine);
			Console.WriteLine(login.PollServer());

			DataSet user = login.Login(args[0], args[1], "localhost", "", "", "Example");
			// Exactly one row counts as success. Zero means no match, and more than one would only
			// come from duplicate rows.
			if (user.Tables["User"].Rows.Count == 1)
				Console.WriteLine("Logged in as " + args[0]);
			else
			{
				Console.WriteLine("Login refused for '" + args[0] + "'");
				Environment.ExitCode = 1;
			}
		}
	}
} // namespace
