using System;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using System.Net;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO.IsolatedStorage;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Drawing;
using TelreRo.Common.MessageBoxes;

namespace TelreRo.Common 
{
	#region "License"

	/// <summary>
	/// Keeps track of license information for TelreRo products.
	/// </summary>
	public class License
	{
		/// <summary>
		/// Plain-text key. CurrentLicense decrypts it from license.lic before constructing the
		/// License.
		/// </summary>
		private string keyvalue;
		/// <summary>
		/// Added into the check sum as productId − 1, so a given key validates for only one product
		/// id.
		/// </summary>
		private int productid;

		/// <summary>
		/// Initializes a new instance of the <see cref="License"/> class.
		/// </summary>
		/// <param name="key">The key to use to validate the license.</param>
		/// <param name="productId">The product id to use to validate the license</param>
		public License(string key, int productId)
		{
			this.keyvalue = key;
			this.productid = productId;
		}

		/// <summary>
		/// Gets or sets the encrypted license key.
		/// </summary>
		/// <value>
		/// The license key.
		/// </value>
		public string KeyValue
		{
			get{return this.keyvalue;}
			set{this.keyvalue = value;}
		}

		/// <summary>
		/// Gets the type of license that is currently loaded.
		/// </summary>
		/// <value>
		/// The type.
		/// </value>
		public LicenseType Type
		{
			// The check-sum test runs first. "DEMO" (4 characters) and "Uninitialized" (13) can
			// never pass it, because a valid key is exactly 9 characters.
			get{
				
				// Validate the license.
				if(this.verifyLicense(this.keyvalue)) return LicenseType.Full;

				// Otherwise, check for special cases
				if(this.keyvalue == "DEMO") return LicenseType.Demo;
				if(this.keyvalue == "Uninitialized") return LicenseType.Uninitialized;
				// Null reaches this point because verifyLicense rejects null instead of throwing,
				// and the equality tests above accept null.
				if((this.keyvalue == null) || (this.keyvalue.Length == 0)) return LicenseType.Uninitialized;
				
				// fell through
				return LicenseType.Invalid;

			}
		}


		/// <summary>
		/// Verifies a supplied license key.
		/// </summary>
		/// <param name="licenseNbr">The license number.</param>
		/// <returns></returns>
		private bool verifyLicense(string licenseNbr)
		{
			// Key layout is seven single digits, then a two-digit check sum, 9 characters in all.
			int  prefixlength=7;
			// licenseNbr  format = NNNNNNN##   Last 2 characters are a check sum

			//Check for correct length first
			if (licenseNbr == null || licenseNbr.Length!= (prefixlength + 2 )) return false;
					
			int chksum=0;
			// Every character must be a decimal digit. Otherwise Convert.ToInt32 throws
			// FormatException, which passes out through Type.
			int nbrchksum=Convert.ToInt32(licenseNbr.Substring(licenseNbr.Length-2,2),CultureInfo.InvariantCulture);  

			// Example: the digits "1234567" with ProductId 3 give 1+2+…+7 = 28, plus 3 − 1 = 30,
			// so "123456730" is valid.
			for (int i=0; i<prefixlength; i++)
			{
				chksum+=Convert.ToInt32(licenseNbr.Substring(i,1),CultureInfo.InvariantCulture);  
			}

			// Add in product id
			chksum += this.productid - 1; 
			
			// A key can only pass when the digit sum plus ProductId − 1 lies between 0 and 99, the
			// range two digits can hold.
			if (chksum == nbrchksum) return true;

			return false;
		}
	}

	#endregion
	
	#region "LicenseManager"

	/// <summary>
	/// Manages a user's license, such as storing it in license.lic, retrieving it, etc.
	/// </summary>
	public sealed class LicenseManager
	{
		/// <summary>Occurs when [updated].</summary>
	    public static event EventHandler Updated;
		/// <summary>
		/// All three settings are static and shared by every caller. Set ProductId, ProductName and
		/// EncryptionKey before any other member is used.
		/// </summary>
		private static int productid;
		private static string productname;
		/// <summary>
		/// The same key must be used to write and to read license.lic. Decrypt throws
		/// ArgumentNullException while it is null.
		/// </summary>
		private static string encryptionkey;

		// Sealed class with all static members, can't be instantiated
		private LicenseManager()
		{
		}

		/// <summary>
		/// Gets or sets the product id.
		/// </summary>
		/// <value>
		/// The product id.
		/// </value>
		public static int ProductId
		{
			get{return productid;}
			set{productid = value;}
        }
        

        /// <summary>
        /// Gets or sets the name of the product.
        /// </summary>
        /// <value>
        /// The name of the product.
        /// </value>
        public static string ProductName
        {
            get { return productname; }
            set { productname = value; }
        }

        /// <summary>
        /// Gets or sets the encryption key.
        /// </summary>
        /// <value>
        /// The encryption key.
        /// </value>
        public static string EncryptionKey
        {
            get { return encryptionkey; }
            set { encryptionkey = value; }
		}

		/// <summary>
		/// Returns the currently saved license, or null if an invalid license
		/// is stored.
		/// </summary>
		/// <value>
		/// The license that was last loaded/saved.
		/// </value>
		public static License CurrentLicense
		{
			// Reads license.lic next to the executable on every access, so each call returns a new
			// License that reflects the file as it is now.
			get
			{
				// Load in the license file
				DataSet thisLicense = new DataSet();
				thisLicense.Locale = CultureInfo.InvariantCulture;
				try
				{
					thisLicense.ReadXml(Path.Combine(Application.StartupPath, "license.lic"));
				}
				catch (FileNotFoundException)
				{
					// Only a missing file is translated. Other I/O and XML errors pass through
					// unchanged.
					throw new FileNotFoundException("The license file could not be found.");
				}

				// Expects the layout GenerateUninitializedLicense writes: first table, first row,
				// column Value1. A damaged value makes Decrypt throw FormatException or
				// CryptographicException.
				License returnValue = new License(Encryption64.Decrypt(thisLicense.Tables[0].Rows[0]["Value1"].ToString(),encryptionkey), productid);

				((System.ComponentModel.IComponent)thisLicense).Dispose();

				return returnValue;
			}
		} 

		/// <summary>
		/// Saves the specified license, replacing any license currently
		/// stored.
		/// </summary>
		/// <param name="license">The license to save.</param>
		/// <exception cref="FileNotFoundException">
		///		If the application dos not have the required permissions to access
		///		the license file.
		/// </exception>
		/// <exception cref="ArgumentNullException">
		///		An argument is null.
		/// </exception>
		public static void SaveLicense(License license)
		{
			// Subscribers to Updated receive the saved License as sender and null event args, so
			// handlers must not read e.
			if (license == null)  throw new ArgumentNullException("license");

			// Load in the license file
			DataSet thisLicense = new DataSet();
			thisLicense.Locale = CultureInfo.InvariantCulture;
			// A missing file is first created with the expected table and row, so the update below
			// always has a row to write into.
			if (!File.Exists(Path.Combine(Application.StartupPath, "license.lic")))
			{
				GenerateUninitializedLicense();
			}
			thisLicense.ReadXml(Path.Combine(Application.StartupPath, "license.lic"));

			// Encrypt throws ArgumentNullException if KeyValue is null.
			thisLicense.Tables[0].Rows[0]["Value1"] = Encryption64.Encrypt(license.KeyValue,encryptionkey);

			// Commits the edit so the row is Unchanged. WriteXml writes the current values either
			// way.
			thisLicense.Tables[0].AcceptChanges();

			// Save it
			thisLicense.WriteXml(Path.Combine(Application.StartupPath, "license.lic"));

			// Fire the event
			if(Updated != null) Updated.Invoke(license,null);
		}

		/// <summary>
		/// Initializes the trial license.
		/// </summary>
		/// <exception cref="FileNotFoundException">
		///		If the application dos not have the required permissions to access
		///		the license file.
		/// </exception>
		public static void InitializeTrialLicense()
		{
			// Load in the license file
			DataSet thisLicense = new DataSet();
			thisLicense.Locale = CultureInfo.InvariantCulture;
			try
			{
				// Unlike SaveLicense, no file is created here; the file must already hold the
				// expected table and row.
				thisLicense.ReadXml(Path.Combine(Application.StartupPath, "license.lic"));
			}
			catch (FileNotFoundException)
			{
				throw new FileNotFoundException("The license file could not be found.");
			}

			// "DEMO" maps to LicenseType.Demo in License.Type.
			thisLicense.Tables[0].Rows[0]["Value1"] = Encryption64.Encrypt("DEMO",encryptionkey);

			thisLicense.Tables[0].AcceptChanges();

			// Save it
			thisLicense.WriteXml(Path.Combine(Application.StartupPath, "license.lic"));
		}

		/// <summary>
		/// Generates an uninitilized license file.
		/// </summary>
		/// <exception cref="FileNotFoundException">
		///		If the application dos not have the required permissions to access
		///		the license file.
		/// </exception>
		public static void GenerateUninitializedLicense()
		{
			// The DataSet name becomes the XML root element. The table and column created here are
			// what the other methods read back, by index and by "Value1".
			DataSet thisLicense = new DataSet(productname);
			thisLicense.Locale = CultureInfo.InvariantCulture;
			thisLicense.Tables.Add("License");
			thisLicense.Tables[0].Columns.Add("Value1");
			DataRow r1 = thisLicense.Tables[0].NewRow();
			// "Uninitialized" maps to LicenseType.Uninitialized in License.Type.
			r1["Value1"] = Encryption64.Encrypt("Uninitialized",encryptionkey);
			thisLicense.Tables[0].Rows.Add(r1);
            // Overwrites any existing license.lic, discarding a stored key.
            thisLicense.WriteXml(Path.Combine(Application.StartupPath, "license.lic"));
		}
	}
	#endregion

	#region "Form Setting"

	/// <summary>
	/// Stores information about how a form should render.
	/// </summary>
	/// <remarks>
	/// The default implementation handles position and state, but can be overridden to handle
	/// other attributes.
	/// </remarks>
	[Serializable()]
	public class FormSetting 
	{
		/// <summary>
		/// These fields are written by BinaryFormatter. Renaming or retyping them makes stored
		/// settings fail to load, which SerializableSetting turns into null data.
		/// </summary>
		private Point _location;
		private string _name;
		private Size _size;
		private FormWindowState _windowState;

		/// <summary>
		/// Initializes a new instance of the <see cref="FormSetting"/> class.
		/// </summary>
		/// <param name="name">The name of the form to persist settings for.</param>
		public FormSetting(string name)
		{
			_name = name;
		}

		/// <summary>
		/// The name of the form
		/// </summary>
		public string Name
		{
			get
			{
				return _name;
			}
		}

		/// <summary>
		/// Backs up the specified <see cref="Form"/>
		/// </summary>
		/// <param name="form">The form to backup.</param>
		public virtual void Backup(Form form)
		{
			if (form == null) 
				throw new ArgumentNullException("form");

			// we only want to save the restore name, restore location and restore size if the
			// windowstate is normal, because otherwise these wont be properly reflected.
			// A minimized window state is never saved.
			if(form.WindowState != FormWindowState.Minimized)
			{
				// Maximized bounds are not kept, so the last normal bounds remain for restoring;
				// the maximized state itself is still recorded.
				if(form.WindowState != FormWindowState.Maximized)
				{
					_location = form.Location;
					_size = form.Size;
				}

				_windowState = form.WindowState;
			}
		}

		/// <summary>
		/// Called when the form has moved or resized
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		public virtual void FormMovedOrResized(object sender, EventArgs e)
		{
			// RegisterForm wires this to SizeChanged and LocationChanged. The sender must be a
			// Form, or the cast throws InvalidCastException.
			Backup((Form)sender);
		}
	
		/// <summary>
		/// Restores the specified form to the previous values.
		/// </summary>
		/// <param name="form">The form.</param>
		public virtual void Restore(Form form)
		{
			if (form == null) 
				throw new ArgumentNullException("form");

			// Bounds are set before the state, so a form restored as maximized keeps its normal
			// bounds for when it is un-maximized.
			form.Location = _location;
			form.Size = _size;
			form.WindowState = _windowState;
		}
	}


	#endregion

	#region "Isolated User Settings"

	/// <summary>
	/// Unlike .NET user settings, IsolatedUserSettings manages settings using
	/// isolated storage.
	/// </summary>
	/// <remarks>
	/// <para>
	///		Unlike application configuration files, the <see cref="IsolatedUserSettings"/>
	///		are user specific so can be applicationwide.
	/// </para>
	/// <para>
	///		<b>Note:</b> The location stored in the settings should be
	///		the location of the form that you want it to restore to.
	///		For example to save
	///		the location of a form you would register the form as
	///		<code>settings.RegisterForm("StartupForm", this);</code>
	///		which restores the location of the form from the settings and
	///		then any time the form is moved or resized the <see cref="FormSetting"/>
	///		associated with the key is updated.
	/// </para>
	/// </remarks>
	/// <example>
	/// The following example shows how to create an instance of <see cref="IsolatedUserSettings"/>
	/// and use it to save and restore different types of data.
	/// <code lang="CS">
	///	 using System;
	///  using TelreRo.Common;
	///	 
	///	 public class SettingsTest 
	///	 { 
	///    public static void Main(string[] args) 
	///		{ 
	///       string filename = "MyTest.bin"; 
	///       using (IsolatedUserSettings settings = new IsolatedUserSettings(filename)) 
	///			{ 
	///          int times;
	///          times = (int)settings.GetSetting("timesrun", 0); 
	///          times++; 
	///          settings.SaveSetting("timesrun", times);
	///				System.Console.WriteLine("This application has been run " + times  + " times!");
	///			} 
	///      }
	///	 }
	/// </code>	
	/// 
	/// <code lang="CS">
	///	 using System;
	///  using TelreRo.Common;
	///	 
	///	 public class SettingsTest 
	///	 { 
	///    public static void Main(string[] args) 
	///		{ 
	///       string filename = "MyTest.bin"; 
	///       IsolatedUserSettings settings = new IsolatedUserSettings(filename); 
	///       int times;
    ///       times = (int)settings.GetSetting("timesrun", 0); 
    ///       times++; 
    ///       settings.SaveSetting("timesrun", times);
	///			System.Console.WriteLine("This application has been run " + times  + " times!");
	///			settings.Close();
	///      }
	///	 }
	/// </code>	
	/// </example>
	public class IsolatedUserSettings : IDisposable 
	{
		private Hashtable _settings;
		private bool _closed;
		private string _fileName;
		/// <summary>
		/// The default scope is per user, domain and assembly, roaming with the profile. Reading
		/// and writing must use the same scope to find the file.
		/// </summary>
		private IsolatedStorageScope _scope;


		/// <summary>
		/// Initializes a new instance of the <see cref="TelreRo.Common.IsolatedUserSettings"/> class.
		/// </summary>
		/// <param name="fileName">The name of the file to store/load the settings to/from.</param>
		public IsolatedUserSettings(string fileName) : this(fileName, IsolatedStorageScope.User | IsolatedStorageScope.Domain | IsolatedStorageScope.Assembly | IsolatedStorageScope.Roaming)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TelreRo.Common.IsolatedUserSettings"/> class.
		/// </summary>
		/// <param name="fileName">The name of the file to store/load the settings to/from.</param>
		/// <param name="scope">The isolation level to store settings at.</param>
		public IsolatedUserSettings(string fileName, IsolatedStorageScope scope) 
		{
			_scope = scope;
			_fileName = fileName;
			IsolatedStorageFile store = GetStore();
			// The name is treated as a search pattern, and only exactly one match loads the file.
			// No match, or a wildcard matching several files, starts with empty settings.
			string[] filenames = store.GetFileNames(fileName);
			if (filenames.Length == 1) 
			{
				using (IsolatedStorageFileStream file = new IsolatedStorageFileStream(fileName, FileMode.Open, store)) 
				{
					IFormatter deserializer = new BinaryFormatter();
					try 
					{
						// Any other failure, such as a root object that is not a Hashtable,
						// propagates from the constructor.
						_settings = (Hashtable)deserializer.Deserialize(file);
					} 
						//this will happen if we add a new type to the settings, there is
						//no safe way to handle this currently.  Essentially this makes them
						//serializable only until you change the structure.
					catch (SerializationException ) 
					{
						_settings = new Hashtable();
					}
				}
			} 
			else 
			{
				_settings = new Hashtable();
			}
		}

		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="IsolatedUserSettings"/> and optionally releases the managed resources.
		/// </summary>
		~IsolatedUserSettings()
		{
			this.Dispose(false); 	
		}

		/// <summary>
		/// Releases all resources used by this <see cref="IsolatedUserSettings"/>.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	
		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="IsolatedUserSettings"/> and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">
		/// Set to 'true' to release both managed and unmanaged resources; 'false' to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
            // Both paths only save through Close; the disposing flag makes no difference.
            this.Close();
		}

		/// <summary>
		/// Closes the stored settings and saves them to IsolatedStorage.
		/// </summary>
		public virtual void Close()
		{
			if(!_closed)
			{
				IsolatedStorageFile store = GetStore();
				// FileMode.Create truncates the existing file, so the whole table is rewritten
				// each time.
				using (IsolatedStorageFileStream file = new IsolatedStorageFileStream(FileName, FileMode.Create, store)) 
				{
					IFormatter deserializer = new BinaryFormatter();
					deserializer.Serialize(file, _settings);
				}
				// Set only after the write succeeds, so a failed save can be retried by calling
				// Close again. Once it is set, later changes are not written by this instance.
				_closed = true;
			}
		}

		/// <summary>
		/// The filename settings are saved to.
		/// </summary>
		public string FileName
		{
			get
			{
				return _fileName;
			}
		}



		private IsolatedStorageFile GetStore() 
		{
			return IsolatedStorageFile.GetStore(_scope, null, null);
		}

		/// <summary>
		/// Registers the form.
		/// </summary>
		/// <param name="key">The key to save the settings to.</param>
		/// <param name="form">The form to manage.</param>
		public virtual void RegisterForm(string key, Form form) 
		{
			if (form == null) 
				throw new ArgumentNullException("form");

			FormSetting setting;

			// An existing entry is restored, and the stored FormSetting object is the one
			// subscribed, so later moves update the object that Close serializes.
			if (_settings.ContainsKey(key)) 
			{
                // If the stored data failed to load, GetSetting stores this new FormSetting in its
                // place. Any other stored type makes the cast throw.
                setting = (FormSetting)GetSetting(key, new FormSetting(key));
				setting.Restore(form);
			} 
			else 
			{
				setting = new FormSetting(key);
				setting.Backup(form);
				// Stored by reference, so the handlers below keep this entry current without
				// another SaveSetting call.
				SaveSetting(key, setting);
			}
            // The handlers keep the setting alive for as long as the form lives; UnRegisterForm
            // removes them.
            form.SizeChanged += new EventHandler(setting.FormMovedOrResized);
            form.LocationChanged += new EventHandler(setting.FormMovedOrResized);
		}

		/// <summary>
		/// Removes the specified form from management.
		/// </summary>
		/// <param name="key">The key the form was saved under.</param>
		/// <param name="form">The form to update.</param>
		public virtual void UnRegisterForm(string key, Form form) 
		{
			if (form == null) 
				throw new ArgumentNullException("form");

			if (_settings.ContainsKey(key)) 
			{
				FormSetting setting;
				setting = (FormSetting)GetSetting(key);

				if(setting != null)
				{
					// Final bounds are captured before the handlers are detached.
					setting.Backup(form);		
					// Removal works with a new delegate because delegates compare equal when
					// target and method match.
					form.SizeChanged -= new System.EventHandler(setting.FormMovedOrResized);
					form.LocationChanged -= new System.EventHandler(setting.FormMovedOrResized);
				}
			}
		}

		/// <summary>
		/// Saves the setting to the settings file.
		/// </summary>
		/// <param name="key">The key to save the value under.</param>
		/// <param name="setting">The settings to save.</param>
		public void SaveSetting(string key, object setting) 
		{
			if (setting == null) 
				throw new ArgumentNullException("setting");

			// Only the runtime type's own Serializable flag is checked. Objects it references are
			// checked only when Close serializes them.
			if ((setting.GetType().Attributes & TypeAttributes.Serializable) 
				!= TypeAttributes.Serializable)
				throw new ArgumentException("Setting argument must be marked Serializable", "setting");

			// A null key makes Hashtable throw ArgumentNullException. Replacing an entry wraps a
			// new object, so a FormSetting registered earlier under the key no longer updates what
			// is stored.
			if (_settings.ContainsKey(key)) 
			{
				_settings[key] = new SerializableSetting(key, setting);
			} 
			else 
			{
				_settings.Add(key, new SerializableSetting(key, setting));
			}
		}

		/// <summary>
		/// Gets the setting specified by key
		/// </summary>
		/// <param name="key">The key of the setting to retrieve.</param>
		/// <returns>The stored object.</returns>
		public object GetSetting(string key) 
		{
			return GetSetting(key, null);
		}

		/// <summary>
		/// Gets the setting specified by key
		/// </summary>
		/// <param name="key">The key of the setting to retrieve.</param>
		/// <param name="defaultValue">If the setting doesn't exist, return this default value.</param>
		/// <returns>The stored object.</returns>
		public object GetSetting(string key, object defaultValue) 
		{
			if (_settings.ContainsKey(key)) 
			{
				SerializableSetting s = (SerializableSetting)_settings[key];
				// SaveSetting rejects null, so null Data here normally means the stored bytes
				// could not be deserialized. The default then takes its place and is saved on
				// Close.
				if (s.Data == null) 
				{
				    s.Data = defaultValue;
					return defaultValue;
				}
					
				return s.Data;
			} 
			// Missing keys are not added; only a null stored value is replaced by the default.
			return defaultValue;
		}
	}
	#endregion

	#region "Most Recently Used List"

	/// <summary>
	/// Manages an <see cref="ArrayList"/> that ensures that there
	/// are no duplicates, enforces a capacity, and places items in 
	/// an order from most recently used to least recently used.
	/// </summary>
	/// <remarks>
	/// <para>
	///		A Most Recently Used List stores items in the order they were
	///		added, but with enforces that only unique items are in the list,
	///		and that there is a capped number of items in the list.  It works
	///		this out by automatically moving existing items to the top of the
	///		list, but removing any items at the end of the list when the
	///		capacity has been exceeded.
	/// </para>
	/// <para>
	///		Recently used lists are commonly used for things like the list
	///		of recently opened files, or automatic data input suggestions.
	/// </para>
	/// </remarks>
	/// <example>
	/// 	<code language="CS">
	/// // The capacity of our list will be 3
	///	MostRecentlyUsedList items = new MostRecentlyUsedList(3);
	///	
	///	// Lets add some items to our list
	///	items.Add("Apple");
	///	items.Add("Pear");
	///	items.Add("Orange");
	///	
	/// // This will print 
	/// // Orange
	///	// Pear
	///	// Apple
	///	foreach(string s in items) System.Console.WriteLine(s);
	///	
	///	// And well add another item, which will push the Apple off
	///	// the list, because the capacity has been exceeded
	///	items.Add("Cherry");
	///	
	/// // This will print 
	/// // Cherry
	/// // Orange
	/// // Pear
	///	foreach(string s in items) System.Console.WriteLine(s);
	///	
	///	// Now we'll add Pear back in, to show how it moves up the list
	///	items.Add("Pear");
	///	
	/// // This will print 
	///	// Pear
	/// // Cherry
	/// // Orange
	///	foreach(string s in items) System.Console.WriteLine(s);
	///	
	///	// Now lets clear the list
	///	items.Clear();
	///	
	/// // This will print nothing
	///	foreach(string s in items) System.Console.WriteLine(s);
	/// </code>
	/// </example>
	[Serializable()]
	public class MostRecentlyUsedList : IList 
	{
		private int _capacity;
		private ArrayList _list;

		/// <summary>
		/// Initializes a new instance of the <see cref="MostRecentlyUsedList"/> class.
		/// </summary>
		/// <param name="capacity">The capacity of the list</param>
		/// <example>
		///		<code>
		///			MostRecentlyUsedList list = new MostRecentlyUsedList(3);
		///		</code>
		/// </example>
		public MostRecentlyUsedList(int capacity)
		{
			_capacity = capacity;
			// A negative capacity throws ArgumentOutOfRangeException from ArrayList. The ArrayList
			// size is only a starting allocation; Add enforces the cap.
			_list = new ArrayList(capacity);
		}

		/// <summary>
		/// Gets or sets the <see cref="object"/> at the specified index.
		/// </summary>
		/// <value></value>
		/// <remarks>
		///		You shouldn't need to use the indexer for a MostRecentlyUsedList, in most cases
		///		use the <see cref="Add"/> method to add items to the list.
		/// </remarks>
		public object this[int index] 
		{
			get 
			{
				return _list[index];
			}
			set 
			{
				// The indexer, Insert and the other IList members pass straight to the ArrayList
				// and do not check duplicates or capacity.
				_list[index] = value;
			}
		}
	
		/// <summary>
		/// Adds an <see cref="Object"/> to the <see cref="MostRecentlyUsedList"/> while maintaining an MRU list.
		/// </summary>
		/// <param name="value">The <see cref="Object"/> to add.</param>
		/// <returns>
		/// The position into which the new element was inserted.
		/// </returns>
		/// <example>
		///		<code>
		///			MostRecentlyUsedList list = new MostRecentlyUsedList(3);
		///			list.Add("Apple");
		///			list.Add("Pear");
		///			list.Add("Orange");
		///		
		///			// This will print 
		///			// Orange
		///			// Pear
		///			// Apple
		///			foreach(string s in list) System.Console.WriteLine(s);
		///			
		///			// And well add another item, which will push the Apple off
		///			// the list, because the capacity has been exceeded
		///			list.Add("Cherry");
		///		
		///			// This will print 
		///			// Cherry
		///			// Orange
		///			// Pear
		///			foreach(string s in list) System.Console.WriteLine(s);
		///		</code>
		/// </example>
		public int Add(object value) 
		{
			// Contains and Remove use Equals, so an equal item is moved to the front rather than
			// duplicated, and nothing is evicted in that case.
			if (_list.Contains(value)) 
			{
				_list.Remove(value);
			} 
			else if (Count == (Capacity)) 
			{
				// Only a new item evicts, dropping the least recently used one at the end.
				// Capacity must be at least 1: at 0, Count − 1 is −1 and RemoveAt throws.
				_list.RemoveAt(Count - 1);
			}

			_list.Insert(0, value);
			// New and moved items always land at index 0, so the result is always 0.
			return 0;
		}

		/// <summary>
		/// Gets or sets the Capacity of the MRU list.
		/// </summary>
		/// <value>The capacity.</value>
		/// <remarks>
		///		If an item is being added and the capacity is reached, extra items
		///		are removed.
		/// </remarks>
		public int Capacity 
		{
			get 
			{
				return _capacity;
			}
			set 
			{
				_capacity = value;
				// Shrinking drops items from the end: five items with Capacity set to 3 lose the
				// two least recent.
				while (Count > Capacity) 
				{
					_list.RemoveAt(Count -1 );
				}
			}
		}
		
		/// <summary>
		/// Copies the elements of the <see cref="MostRecentlyUsedList"/> to an <see cref="Array"/>, 
		/// starting at a particular <see cref="Array"/> index.
		/// </summary>
		/// <param name="array">The one-dimensional <see cref="Array"/> that is the destination of the elements copied from <see cref="MostRecentlyUsedList"/>. The <see cref="Array"/> must have zero-based indexing.</param>
		/// <param name="index">The zero-based index in array at which copying begins.</param>
		public void CopyTo(Array array, int index) 
		{
			_list.CopyTo(array, index);
		}
		
		/// <summary>
		/// Gets the number of elements actually contained in the <see cref="MostRecentlyUsedList"/>.
		/// </summary>
		/// <value></value>
		public int Count 
		{
			get { return _list.Count; }
		}

		/// <summary>
		/// Gets a value indicating whether access to the <see cref="MostRecentlyUsedList"/> is synchronized (thread-safe).
		/// </summary>
		public bool IsSynchronized 
		{
			get { return _list.IsSynchronized; }
		}

		/// <summary>
		/// Gets a value indicating whether the <see cref="MostRecentlyUsedList"/> is read-only.
		/// </summary>
		/// <value></value>
		public bool IsReadOnly 
		{
			get { return _list.IsReadOnly; }
		}
		
		/// <summary>
		/// Gets a value indicating whether the <see cref="MostRecentlyUsedList"/> has a fixed size.
		/// </summary>
		/// <value></value>
		public bool IsFixedSize 
		{
			get { return _list.IsFixedSize; }
		}
	
		/// <summary>
		/// Gets an <see cref="Object"/> that can be used to synchronize access to the <see cref="MostRecentlyUsedList"/>.
		/// </summary>
		/// <value></value>
		public object SyncRoot 
		{
			get { return _list.SyncRoot; }
		}

		/// <summary>
		/// Removes all items from the MostRecentlyUsedList.
		/// </summary>
		public void Clear() 
		{
			_list.Clear();
		}

		/// <summary>
		/// Determines whether the <see cref="MostRecentlyUsedList"/> contains a specific value.
		/// </summary>
		/// <param name="value">The <see cref="object"/> to locate in the <see cref="MostRecentlyUsedList"/>.</param>
		/// <returns>
		/// <see langword="true"/> if the <see cref="object"/> is found in the <see cref="MostRecentlyUsedList"/>; otherwise, <see langword="false"/>.
		/// </returns>
		public bool Contains(object value) 
		{
			return _list.Contains(value);
		}
	
		/// <summary>
		/// Removes the first occurrence of a specific object from the <see cref="MostRecentlyUsedList"/>.
		/// </summary>
		/// <param name="value">The <see cref="object"/> to remove from the <see cref="MostRecentlyUsedList"/>.</param>
		public void Remove(object value) 
		{
			_list.Remove(value);
		}

		/// <summary>
		/// Removes the <see cref="MostRecentlyUsedList"/> item at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the <see cref="MostRecentlyUsedList"/> item to remove.</param>
		public void RemoveAt(int index) 
		{
			_list.RemoveAt(index);
		}

		/// <summary>
		/// Returns the zero-based index of the first occurrence of a value in the <see cref="MostRecentlyUsedList"/>.
		/// </summary>
		/// <param name="value">The <see cref="object"/> to locate in the <see cref="MostRecentlyUsedList"/>.</param>
		/// <returns>The zero-based index of the first occurrence of <paramref name="value"/> in the entire <see cref="MostRecentlyUsedList"/>, if found; otherwise, –1. </returns>
		public int IndexOf(object value) 
		{
			return _list.IndexOf(value);
		}

		/// <summary>
		/// Inserts an object to the <see cref="MostRecentlyUsedList"/> at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index where <paramref name="value"/> should be inserted.</param>
		/// <param name="value">The <see cref="object"/> to insert into the <see cref="MostRecentlyUsedList"/>.</param>
		public void Insert(int index, object value)
		{
			_list.Insert(index, value);
		}

		/// <summary>
		/// Returns an enumerator that can iterate through the <see cref="MostRecentlyUsedList"/>.
		/// </summary>
		/// <returns>
		/// An <see cref="IEnumerator"/> for the entire <see cref="MostRecentlyUsedList"/>.
		/// </returns>
		/// <remarks>
		///		This object implements <see cref="IEnumerator"/>, which means you
		///		can use the foreach statement to go through the list of items in
		///		the <see cref="MostRecentlyUsedList"/>, or just call GetEnumerator
		///		and do it manually.
		/// </remarks>
		public IEnumerator GetEnumerator() 
		{
			return _list.GetEnumerator();
		}
	}

	/// <summary>
	/// A simple class that stores a key and a data element, and is serializable.
	/// </summary>
	[Serializable()]
	internal class SerializableSetting : ISerializable 
	{
		/// <summary>
		/// Data is kept as a nested byte array, so a value that no longer deserializes fails only
		/// inside this setting, not for the whole settings table.
		/// </summary>
		private object _data;
		private string _key;
			
		/// <summary>
		/// Initializes a new instance of the <see cref="SerializableSetting"/> class.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <param name="data">The data.</param>
		public SerializableSetting(string key, object data) 
		{ 
			_key = key; 
			_data = data; 
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SerializableSetting"/> class.
		/// </summary>
		/// <param name="info">The <see cref="SerializationInfo"/>.</param>
		/// <param name="context">The <see cref="StreamingContext"/>.</param>
		protected SerializableSetting(SerializationInfo info, StreamingContext context) 
		{
			try 
			{
				// The key is read first, so it survives even when the data cannot be restored.
				_key = info.GetString("key");
				// When null data was saved there is no "data" entry. GetValue then throws
				// SerializationException, which leaves Data null.
				byte[] b = (byte[])info.GetValue("data", typeof(Array));
				MemoryStream stream = new MemoryStream(b);
				IFormatter formatter = new BinaryFormatter();
				_data = formatter.Deserialize(stream);
			} 
			catch(SerializationException)  /* Ignore non-deserializable settings */ 
			{
			}
		}

		/// <summary>
		/// Gets or sets the data stored in this setting.
		/// </summary>
		/// <value>The data that was previously stored.</value>
		public object Data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}

		/// <summary>
		/// Gets the key that the settings are saved/accessed with.
		/// </summary>
		/// <value>The key that data is saved/accessed with.</value>
		public string Key 
		{
			get
			{
				return _key;
			}
		}

		/// <summary>
		/// Implements ISerializable.GetObjectData
		/// </summary>
		/// <param name="info">
		///  The <see cref="SerializationInfo"/> that holds the serialized object data about the <see cref='SerializableSetting'/> class.
		/// </param>
		/// <param name="context">
		///  The <see cref="StreamingContext"/> that contains contextual information about the source or destination. 
		/// </param>
		public void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			info.AddValue("key", Key);
			// Null data adds no "data" entry, and on load the setting comes back with null Data.
			if (_data != null) 
			{
				MemoryStream stream = new MemoryStream();
				IFormatter formatter = new BinaryFormatter();
				formatter.Serialize(stream, _data);
				stream.Flush();
				// ToArray copies the whole stream, regardless of the current position.
				byte[] bytes = stream.ToArray();
				info.AddValue("data", bytes);
			}
		}
	}

	#endregion

	#region " Check for Updates "

	/// <summary>
	/// Checks for updates on TelreRo.com.  Displays the CheckForUpdatesForm.
	/// </summary>
	/// <example> This sample shows how open a CheckForUpdatesForm.
	/// <code lang="CS">
	///		CheckForUpdatesForm frm = new CheckForUpdatesForm(productId, updatesLink, primaryColor);
	///		frm.ShowDialog();
	/// </code>
	/// </example>
	/// <seealso>
	///		<see cref="CheckForUpdatesForm"/>
	/// </seealso>
	public class CheckForUpdatesForm : Form 
	{
		private string updateslink;
		private int productid;
		private Label lblMessage;
		private Button btnDownload;
		private Button btnClose;
		private Color primarycolor;

		/// <summary>
		/// Initializes a new instance of the <see cref="CheckForUpdatesForm"/> class.
		/// </summary>
		/// <param name="productId" type="int">The product id to check for updates.</param>
		/// <param name="updatesLink" type="string">A link to the website to obtain more information about the product if an update is not availiable.</param>
		/// <param name="primaryColor" type="System.Drawing.Color">The primary color of the product.</param>
		/// <example> This sample shows how open a CheckForUpdatesForm.
		/// <code lang="CS">
		///		CheckForUpdatesForm frm = new CheckForUpdatesForm(productId, updatesLink, primaryColor);
		///		frm.ShowDialog();
		/// </code>
		/// </example>
		public CheckForUpdatesForm(int productId, string updatesLink, Color primaryColor)
		{	
			productid = productId;
			primarycolor = primaryColor;
			updateslink = updatesLink;
			// The controls must exist before the switch sets their text and visibility.
			InitializeComponent();

			// The check runs synchronously in the constructor and blocks until the reply or
			// failure. A failed request's "Unknown" matches "UNKNOWN"; any other reply matches no
			// case and leaves the waiting text and both buttons visible.
			switch (UpdateAvailable().ToUpper())
			{
				case "TRUE":
					lblMessage.Text = "A newer version of " + Application.ProductName + " is available!  Click the button below to download it, or visit our website at http://www.telrero.com";
					btnDownload.Visible = true;
					btnClose.Visible = false;
					break;
				case "FALSE":
					lblMessage.Text = "You are using the most current version available.";
					btnDownload.Visible = false;
					btnClose.Visible = true;
					break;
				case "UNKNOWN":
					lblMessage.Text = "Unable to determine the version.";
					btnDownload.Visible = false;
					btnClose.Visible = true;
					break;
			}
		}

		/// <summary>
		/// Overrides the Dispose method to properly dispose of any unsaved resources.
		/// </summary>
		/// <param name="disposing" type="bool">Specifies that Dispose is being called and not the finalizer.</param>
		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);   
		}

		private void InitializeComponent() 
		{
			this.lblMessage = new Label();
			this.btnDownload = new Button();
			this.btnClose = new Button();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMessage.Location = new System.Drawing.Point(8, 24);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(368, 56);
			this.lblMessage.TabIndex = 0;
			this.lblMessage.Text = "Checking for updates.  Please wait...";
			this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnDownload
			// 
			this.btnDownload.Location = new System.Drawing.Point(136, 128);
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.Size = new System.Drawing.Size(96, 23);
			this.btnDownload.TabIndex = 1;
			this.btnDownload.Text = "Download Now";
			this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(136, 128);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(96, 23);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// CheckForUpdatesForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(237)), ((System.Byte)(235)), ((System.Byte)(214)));
			this.ClientSize = new System.Drawing.Size(378, 192);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnDownload);
			this.Controls.Add(this.lblMessage);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CheckForUpdatesForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = " ";
			this.ResumeLayout(false);
		}

		private string UpdateAvailable()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				HttpWebRequest objRequest  = (HttpWebRequest)WebRequest.Create("http://www.telrero.com/products/CheckForUpdate.aspx");
				objRequest.Method = "POST";
				objRequest.ContentType = "application/x-www-form-urlencoded";
				string  PostData ="&ProductId=" + productid.ToString() + "&ProductVersion=" + Application.ProductVersion;
				objRequest.ContentLength = PostData.Length;
				StreamWriter  myWriter = new StreamWriter(objRequest.GetRequestStream(), Encoding.ASCII);
				myWriter.Write(PostData);
				// Closing the writer completes the request body before GetResponse is called.
				myWriter.Close();
				StreamReader  srRead = new StreamReader(((System.Net.WebRequest)objRequest).GetResponse().GetResponseStream());
				// Only the first line of the reply is used. The caller compares it
				// case-insensitively with TRUE, FALSE and UNKNOWN.
				string status = srRead.ReadLine();
				srRead.Close();
				return status;
				
			}
			catch (WebException)
			{
				// Shown before the form appears, since this runs from the constructor.
				MessageBoxWarning.Show(Application.ProductName + " is currently unable to locate an internet connection.","No connection");
				return "Unknown";
			}
			finally
			{
				// Runs on every path, including the catch, so the wait cursor is always reset.
				Cursor.Current = Cursors.Default;
			}
		}

		private string downloadurl()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				HttpWebRequest objRequest  = (HttpWebRequest)WebRequest.Create("http://www.telrero.com/products/download.aspx");
				objRequest.Method = "POST";
				objRequest.ContentType = "application/x-www-form-urlencoded";
				// Same ASCII length rule as UpdateAvailable. The first line of the reply is taken
				// as the download address.
				string  PostData ="&ProductId=" + productid.ToString();
				objRequest.ContentLength = PostData.Length;
				StreamWriter  myWriter = new StreamWriter(objRequest.GetRequestStream(),Encoding.ASCII);
				myWriter.Write(PostData);
				myWriter.Close();
				StreamReader  srRead = new StreamReader(((System.Net.WebRequest)objRequest).GetResponse().GetResponseStream());
				string status = srRead.ReadLine();
				srRead.Close();
				return status;
				
			}
			catch (WebException)
			{
				MessageBoxWarning.Show(Application.ProductName + " is currently unable to locate an internet connection.","No connection");
				// The same "Unknown" marker as UpdateAvailable, which btnDownload_Click checks
				// before opening anything.
				return "Unknown";
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void btnDownload_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				string url = downloadurl();
				Uri downloadUri;
				// Only absolute http or https addresses are passed to the shell. A reply naming a
				// local file or another scheme shows the message instead.
				if (url == "Unknown" || !Uri.TryCreate(url, UriKind.Absolute, out downloadUri) || (downloadUri.Scheme != Uri.UriSchemeHttp && downloadUri.Scheme != Uri.UriSchemeHttps))
				{
					MessageBoxInformation.Show("Unable to reach the download location.  Please visit our website at http://www.telrero.com to download the latest version.","File not found.");
					return;
				}
				DefaultBrowser.Open(downloadUri);
				// The application exits as soon as the browser has been asked to open the address.
				Application.Exit();
			}
			catch (WebException)
			{
				MessageBoxWarning.Show(Application.ProductName + " is currently unable to locate an internet connection.  Please connect to the internet and try again.","Cannot connect");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
	#endregion

	#region "Default Browser"
	/// <summary>
	/// A class for launching the user's default browser.
	/// </summary>
	public sealed class DefaultBrowser
	{
		private DefaultBrowser()
		{
		}

		/// <summary>
		/// Launches the url specified in the user's default browser
		/// </summary>
		/// <param name="url">The url to magically bring up.</param>
		public static void Open(string url)
		{
			Process myProc = new Process();

			// Shell execution opens the address with the user's associated handler instead of
			// treating it as a program path.
			myProc.StartInfo.UseShellExecute = true;

			myProc.StartInfo.FileName = url;
			
			try
			{
				// A Win32Exception here means no handler could be started, and the fallback tries
				// iexplore.
				myProc.Start();
			}
			catch (Win32Exception)
			{
				ProcessStartInfo sysProc = new ProcessStartInfo("iexplore", url);  //starts explorer
				sysProc.WorkingDirectory = "C:\\";

				try
				{
					Process.Start(sysProc);
				}
				catch
				{
					// Any failure of the fallback is shown to the user instead of being thrown.
					MessageBox.Show("Unable to open a web browser.  To continue, you may need to set a default browser, or open a browser window and navigate to: " + url,"Unable to open browser");
				}
			}
		}

		/// <summary>
		/// Launches the url specified in the user's default browser.
		/// </summary>
		/// <param name="url">The url to go to</param>
		public static void Open(Uri url)
		{
			if (url == null) throw new ArgumentNullException("url");

			Process myProc = new Process();

			myProc.StartInfo.UseShellExecute = true;

			// AbsoluteUri gives the escaped, canonical form of the address.
			myProc.StartInfo.FileName = url.AbsoluteUri;

			try
			{
				myProc.Start();
			}
			catch (Win32Exception)
			{
				ProcessStartInfo sysProc = new ProcessStartInfo("iexplore", url.AbsoluteUri);
				sysProc.WorkingDirectory = "C:\\";

				// Unlike the string overload, a failure here is not caught and reaches the caller.
				Process.Start(sysProc);
			}
		}
	}

	#endregion

	#region " Encryption64 "

	/// <summary>
	/// Class that provides encryption services using a DESCryptoServiceProvider.
	/// </summary>
	public sealed class Encryption64
	{
		private Encryption64()
		{
		}
		/// <summary>
		/// Decrypts a supplied string.
		/// </summary>
		/// <param name="textToDecrypt">The text to decrypt.</param>
		/// <param name="encryptionKey">The key to use to perform the decryption.</param>
		/// <returns>Plain text.</returns>
		public static string Decrypt(string textToDecrypt, string encryptionKey) 
		{
			if (encryptionKey == null)
				throw new ArgumentNullException("encryptionKey");

			if (textToDecrypt == null)
				throw new ArgumentNullException("textToDecrypt");

			// Padding guarantees at least 8 characters, and only the first 8 are used. For example
			// "abc" becomes "abc12345", and keys sharing their first 8 characters act as the same
			// key.
			encryptionKey += "12345678";
			byte[] key = {};
			// These bytes must match the ones in Encrypt exactly. Changing either makes existing
			// license files unreadable.
			byte[] IV = { 10, 20, 30, 40, 50, 60, 70, 80 };
			byte[] inputByteArray = new byte[textToDecrypt.Length];
			// DES needs exactly 8 key bytes, so the first 8 characters must be ASCII. A multi-byte
			// UTF-8 character lengthens the key and DES rejects it.
			key = System.Text.Encoding.UTF8.GetBytes(encryptionKey.Substring(0, 8));
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();
			// The input must be Base64, or FormatException is thrown. A wrong key or damaged text
			// usually fails at FlushFinalBlock with CryptographicException.
			inputByteArray = Convert.FromBase64String(textToDecrypt);
			MemoryStream ms = new MemoryStream();
			CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(key, IV), CryptoStreamMode.Write);
			cs.Write(inputByteArray, 0, inputByteArray.Length);
			cs.FlushFinalBlock();
			System.Text.Encoding encoding = System.Text.Encoding.UTF8;
			return encoding.GetString(ms.ToArray());
		}
  
		/// <summary>
		/// Encrypts a supplied string.
		/// </summary>
		/// <param name="textToEncrypt">The text you want to encrypt</param>
		/// <param name="encryptionKey">The key to encrypt the text with.</param>
		/// <returns>Encrypted text.</returns>
		public static string Encrypt(string textToEncrypt, string encryptionKey) 
		{
			// A null textToEncrypt makes GetBytes throw ArgumentNullException.
			encryptionKey += "12345678";
			byte[] key = {};
			byte[] IV = { 10, 20, 30, 40, 50, 60, 70, 80 };

			key = System.Text.Encoding.UTF8.GetBytes(encryptionKey.Substring(0, 8));
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();
			byte[] inputByteArray = Encoding.UTF8.GetBytes(textToEncrypt);
			MemoryStream ms = new MemoryStream();
			CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(key, IV), CryptoStreamMode.Write);
			cs.Write(inputByteArray, 0, inputByteArray.Length);
			cs.FlushFinalBlock();
			// The default DES mode pads to a multiple of 8 bytes. "DEMO" (4 bytes) becomes 8 bytes
			// and 12 Base64 characters; "Uninitialized" (13) becomes 16 bytes and 24 characters.
			return Convert.ToBase64String(ms.ToArray());
		}
	}

	#endregion
}
