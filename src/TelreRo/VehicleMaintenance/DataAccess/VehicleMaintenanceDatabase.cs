using System;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using System.Configuration;
using System.Globalization;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;

namespace TelreRo.VehicleMaintenance.DataAccess
{
	public enum DatabaseType: int
	{
		None = 0,
		FirebirdEmbedded = 1,
		FirebirdServer = 2
	};

	public enum DBProviderType: int
	{
		SqlServer = 0,
		Oracle = 1,
		Firebird = 2
	};

	public class VehicleMaintenanceDatabase: FirebirdDatabase
	{
		private FbConnection connection;

		/// <summary>
		/// Constructor for referencing an existing database
		/// </summary>
		/// <param name="dbPath">Path to the database url for Server, file path for Embedded.</param>
		public VehicleMaintenanceDatabase(string dbPath): base(dbPath)
		{
		}

		
		/// <summary>
		/// Constructor for creating a database.
		/// </summary>
		public VehicleMaintenanceDatabase(): base()
		{		
		}


		/// <summary>
		/// Creates a database using the embedded resource SQL creation script.
		/// </summary>
		public void Create()
		{
			//certain APIs the database needs to be run as "Full" access.  use SETACL to accomplish this
			SetACLFull(new FileInfo(DatabasePath));

			using (TextReader tr = GetContentsAsStreamReaderFromEmbeddedResource(ConfigurationSettings.AppSettings["DbCreateScript"]))
			{
				this.CreateFromScript(tr);
			}
		}


		/// <summary>
		/// Creates a database using the embedded resource SQL creation script.
		/// </summary>
		/// <param name="dbScriptPath">The filename of the database to create.</param>
		public override void Create(string dbScriptPath)
		{
			//Set the path to the new DB
			DatabasePath = dbScriptPath;
			
			//certain APIs the database needs to be run as "Full" access.  use SETACL to accomplish this
			SetACLFull(new FileInfo(dbScriptPath));

			using (TextReader tr = GetContentsAsStreamReaderFromEmbeddedResource(ConfigurationSettings.AppSettings["DbCreateScript"]))
			{
				//Run the scrip creation
				this.CreateFromScript(tr);
			}
		}


		/// <summary>
		/// Runs the update scripts for the schema versions between the database and the application.
		/// </summary>
		public void UpdateSchema(float dbSchemaVersion, float appSchemaVersion)
		{
			try
			{
				try
				{
					int serverType = 1;
					string connectionServer = string.Empty;
					string connectionDatabase = string.Empty;

					switch (dbType)
					{
						case DatabaseType.FirebirdServer:
							serverType = 0;
							connectionDatabase = "VehicleManager";
							connectionServer = DatabasePath;
							break;
						case DatabaseType.FirebirdEmbedded:
							serverType = 1;
							connectionDatabase = DatabasePath;
							connectionServer = "localhost";
							break;
					}

				
					connection = new FbConnection("Server=" + connectionServer + ";Database=" + connectionDatabase + ";ServerType=" + serverType + ";User=" + ConfigurationSettings.AppSettings["DatabaseUser"] + ";Password=" + ConfigurationSettings.AppSettings["DatabasePassword"] + ";ClientLibrary=" + ConfigurationSettings.AppSettings["ClientLibrary"] + ";Pooling=false");

					this.connection.Open();
					FbCommand cmd = new FbCommand();
					cmd.Connection = this.connection;

					//Loop through all keys of config file and get the update script for this version.
					foreach (string key in ConfigurationSettings.AppSettings.AllKeys)
					{
						if (key.StartsWith("DbUpdateScript"))
						{
							int num = Convert.ToInt32(key.Substring(14), CultureInfo.InvariantCulture);

							if (num > dbSchemaVersion && num <= appSchemaVersion)
							{
								using (TextReader tr = GetContentsAsStreamReaderFromEmbeddedResource(ConfigurationSettings.AppSettings[key]))
								{
									FbScript script = new FbScript(tr.ReadToEnd());
									script.Parse();

									foreach (FbStatement scr in script.Results)
									{
										cmd.CommandText = scr.Text;
										cmd.ExecuteNonQuery();
									}
								}
							}
						}
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message);
					throw;
				}
			}
			finally
			{
				this.connection.Close();
				FbConnection.ClearAllPools();
			}
		}


		/// <summary>
		/// Upgrades the current database to the current schema.
		/// </summary>
		public void UpdateSchema()
		{
			int appSchemaVersion = Convert.ToInt32(ConfigurationSettings.AppSettings["AppSchemaVersion"], CultureInfo.InvariantCulture);
			int dbSchemaVersion;
			
			//Get the current DB schema version
			try
			{
				dbSchemaVersion = new VehicleMaintenanceDatabase(DatabasePath).SchemaVersion();
			}
			catch(FbException)
			{
				MessageBox.Show("Unable to read the database information.  The database may be in use already.");

				throw;
			}

			//Check if the DB schema does not match the current application schema (upgrade is needed)
			if (appSchemaVersion != dbSchemaVersion)
			{
				//If the DB version number is lower, update it
				if (dbSchemaVersion < appSchemaVersion)
				{
					try
					{
						//Update the database structure
						this.UpdateSchema((float)dbSchemaVersion, (float)appSchemaVersion);
					}
					catch(Exception)
					{
						MessageBox.Show("The database schema could not be upgraded to the newer version.  Changes have been rolled back.");
					}
				}	
				else
				{
					MessageBox.Show("The database is a newer version than the application.  The application must be updated to open the database.");
				}
			}
		}


		#region Utility Methods
		private static string GetContentsFromEmbeddedResource(string resourceName)
		{
			using(StreamReader sr = new StreamReader(Assembly.GetEntryAssembly().GetManifestResourceStream(resourceName)))
			{
				try
				{
					return sr.ReadToEnd();
				}
				catch (IOException)
				{
					return string.Empty;
				}
				finally
				{
					sr.Close();
				}			
			}
		}

		/// <summary>
		/// Opens an embedded resource of this assembly as a text reader.
		/// </summary>
		/// <param name="resourceName">The name of the embedded resource.</param>
		/// <returns>A reader over the resource contents.</returns>
		public static TextReader GetContentsAsStreamReaderFromEmbeddedResource(string resourceName)
		{
			TextReader tr;
			Assembly a = Assembly.GetExecutingAssembly();
			tr = new StreamReader(a.GetManifestResourceStream(resourceName), System.Text.Encoding.Default);
			
			return tr;
		}


		/// <summary>
		/// Gets the current version fo the database schema
		/// </summary>
		/// <returns>The current schema version</returns>
		public int SchemaVersion()
		{
			int returnSchemaVersion = 0;

			try
			{
				string schemaVersionCommandText = "SELECT MAX(SCHEMAVERSION) FROM SCHEMAVERSION";

				Microsoft.Practices.EnterpriseLibrary.Data.Database database;

				switch(dbType)
				{
					case DatabaseType.FirebirdServer:
						database = DynamicDatabaseFactory.CreateDatabase(DatabasePath, "VehicleManager", ConfigurationSettings.AppSettings["DatabaseUser"], ConfigurationSettings.AppSettings["DatabasePassword"], DBProviderType.Firebird);
						break;
					default:
						database = DynamicDatabaseFactory.CreateDatabase(DatabasePath, "3", ConfigurationSettings.AppSettings["DatabaseUser"], ConfigurationSettings.AppSettings["DatabasePassword"], "1", DBProviderType.Firebird);
						break;
				}	

				returnSchemaVersion = Convert.ToInt32(database.ExecuteScalar(System.Data.CommandType.Text, schemaVersionCommandText));
			}
			finally
			{
				FbConnection.ClearAllPools();
			}

			return returnSchemaVersion;
		}


		/// <summary>
		/// Sets the "Full Access" permissions for the "Users" group.  Required for the embedded database to be read/written.
		/// </summary>
		/// <param name="file">The file to set the permissions of.</param>
		private void SetACLFull( FileInfo file )
		{
			try
			{
				ProcessStartInfo startInfo = new ProcessStartInfo();
				startInfo.FileName = Application.StartupPath + @"\setacl.exe";

				startInfo.Arguments = "\"" + file.DirectoryName + "\" /dir /set users /full";

				Process process = System.Diagnostics.Process.Start( startInfo );

				process.WaitForExit();

				process.Close();
			}
			catch
			{
			
			}
		}

		#endregion
	}
}
