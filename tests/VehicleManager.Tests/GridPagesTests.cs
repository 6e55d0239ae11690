/*
 * Drives the contacts, vendors, parts and personnel pages of the main window through their buttons
 * and boxes, then checks both the grid and the rows that the business entities load back from the
 * database. Each test gets its own TestDatabase, created with the class and disposed at the end.
 * The constructor and Dispose both set the static security mode to Modify, so a test that switches
 * it to read-only does not affect later tests. The show helper uses reflection to find each page's
 * presenter and reload the grid from the new database before any clicks. The other helpers then
 * act on the page it returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using MyGeneration.dOOdads;
using TelreRo.Common.Csv;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.UserControls;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
	// The contacts, vendors, parts and personnel pages of the main window, on a fresh database.
	[Collection("Main window")]
	public class GridPagesTests : IDisposable
	{
		/// <summary>
		/// A field initializer, so the database exists before the constructor body sets the mode
		/// and reloads the vehicles.
		/// </summary>
		private readonly TestDatabase database = new TestDatabase();

		public GridPagesTests()
		{
			DatabaseSecurity.Mode = SecurityMode.Modify;
			// no vehicle of an earlier test's database stays selected
			ViewManager.VehicleView.LoadAllVehicles();
		}

		public void Dispose()
		{
			DatabaseSecurity.Mode = SecurityMode.Modify;
			database.Dispose();
		}

		// Shows the page with its records (and vendors to choose from) loaded from the fresh database, as its presenter
		// loads them at the program's start.
		private static DataEntryControlBase show(string tabPage)
		{
			// the vehicles page has a parts tab of the same name
			TabControl pages = Window.Find<TabControl>("tabControlPages");
			// Selecting the tab by key brings the page up. DoEvents then processes the messages
			// queued by the switch before the page control is read.
			pages.SelectedTab = pages.TabPages[tabPage];
			Application.DoEvents();
			// The data-entry control is taken as the tab page's first child. The cast throws if a
			// page holds something else there.
			DataEntryControlBase page = (DataEntryControlBase)pages.SelectedTab.Controls[0];
			// The presenter is the target of the page's private SaveEntry delegate. If that field
			// is null, this line throws.
			object presenter = ((Delegate)typeof(DataEntryControlBase).GetField("SaveEntry", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).Target;
			MethodInfo bindVendors = presenter.GetType().GetMethod("BindVendorComboBox", BindingFlags.NonPublic | BindingFlags.Instance);
			// A presenter without a private BindVendorComboBox gets null from the lookup and skips
			// this step.
			if (bindVendors != null) bindVendors.Invoke(presenter, null);
			// A new instance of the entity type the grid is already bound to, so one helper serves
			// every page. That type needs a public parameterless constructor.
			object records = Activator.CreateInstance(page.GridViewBindingSource.DataSource.GetType());
			records.GetType().GetMethod("LoadAll").Invoke(records, null);
			// LoadGridView is looked up by its exact BusinessEntity parameter, so an overload with
			// another signature cannot be picked.
			presenter.GetType().GetMethod("LoadGridView", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(BusinessEntity) }, null)
				.Invoke(presenter, new object[] { records });
			return page;
		}

		/// <summary>
		/// Sets Text directly rather than sending keystrokes. Text-changed handlers still run as
		/// for a typed value.
		/// </summary>
		private static void type(Control page, string name, string text)
		{
			Window.Find<Control>(page, name).Text = text;
		}

		/// <summary>
		/// Adds one part through New and Save. Calling it twice gives the same name and number,
		/// which the duplicate test needs.
		/// </summary>
		private static void addPart(Control page)
		{
			Window.Click(page, "buttonNew");
			type(page, "textBoxPartName", "Oil filter");
			type(page, "textBoxPartNumber", "OF-1");
			Window.Click(page, "buttonSave");
		}

		/// <summary>
		/// Flattens a control tree depth first, each control before its children, so controls
		/// nested in panels can be searched by type.
		/// </summary>
		private static IEnumerable<Control> allControls(Control parent)
		{
			return parent.Controls.Cast<Control>().SelectMany(control => new[] { control }.Concat(allControls(control)));
		}

		[Fact]
		public void APartIsSavedAndASecondWithTheSameNameAndNumberIsRefused()
		{
			DataEntryControlBase page = show("tabPageParts");
			addPart(page);
			// The second save opens a message box. CloseMessageBoxShownBy closes it and returns
			// its text, which is checked next.
			string refused = Window.CloseMessageBoxShownBy(() => addPart(page));

			Assert.StartsWith("Duplicate Part Name and Number", refused);
			PART parts = new PART();
			parts.LoadAll();
			// Only the first part reached the table.
			Assert.Equal(1, parts.RowCount);
			// the refused row, current, leaves the grid
			Window.Click(page, "buttonRefresh");
			Assert.Equal(1, page.EntryGridView.Rows.Count);
		}

		[Fact]
		public void APartUsedOnAnExpenseIsDeletedWithItsExpensesAfterTheConfirmation()
		{
			DataEntryControlBase page = show("tabPageParts");
			PART part = new PART();
			part.AddNew();
			part.PARTNAME = "Brake pad";
			part.Save();
			EXPENSE expense = new EXPENSE();
			expense.AddNew();
			expense.EXPENSETYPE = "Parts";
			// The expense refers to the part by its id, which sets up the case the delete
			// confirmation is checked for.
			expense.PART_ID = part.PARTID;
			expense.Save();

			string caption = null;
			page.EntryGridView.Rows[0].Selected = true;
			// Answering runs the click and passes the confirmation form that opens to the lambda.
			// The lambda records the caption and answers Yes.
			Window.Answering(() => Window.Click(page, "buttonDelete"), form => { caption = form.Text; form.DialogResult = DialogResult.Yes; });

			Assert.Equal("Delete part and related expenses?", caption);
			Assert.Equal(0, page.EntryGridView.Rows.Count);
			PART parts = new PART();
			parts.LoadAll();
			// The part's table ends empty, and the expense table below does too, so the delete
			// removed both together.
			Assert.Equal(0, parts.RowCount);
			EXPENSE expenses = new EXPENSE();
			expenses.LoadAll();
			Assert.Equal(0, expenses.RowCount);
		}

		[Fact]
		public void AVendorTypedIntoTheContactPagesVendorBoxIsAddedForTheContact()
		{
			DataEntryControlBase page = show("tabPageContacts");
			Window.Click(page, "buttonNew");
			type(page, "textBoxFirstName", "Ann");
			type(page, "textBoxLastName", "Lee");
			// The fresh database has no vendors, so the typed name matches none.
			type(page, "comboBoxVendor", "Acme Parts");
			Window.Click(page, "buttonSave");

			VENDOR vendor = new VENDOR();
			vendor.LoadAll();
			// Saving the contact created exactly one vendor from the typed name and linked the
			// contact to it.
			Assert.Equal(1, vendor.RowCount);
			Assert.Equal("Acme Parts", vendor.COMPANYNAME);
			CONTACT contact = new CONTACT();
			contact.LoadAll();
			Assert.Equal("Lee", contact.LASTNAME);
			Assert.Equal(vendor.VENDORID, contact.VENDOR_ID);
			Assert.Equal(1, page.EntryGridView.Rows.Count);
		}

		[Fact]
		public void AVendorNameOfTheListTypedIntoTheContactPagesVendorBoxPicksThatVendor()
		{
			// Saved before show, so the vendor binding done in show lists it.
			VENDOR acme = new VENDOR();
			acme.AddNew();
			acme.COMPANYNAME = "Acme Parts";
			acme.Save();
			DataEntryControlBase page = show("tabPageContacts");
			Window.Click(page, "buttonNew");
			type(page, "textBoxLastName", "Roe");
			Control vendorBox = Window.Find<Control>(page, "comboBoxVendor");
			vendorBox.Focus();
			// typed into Mono's text field of the box (setting the box's Text would choose the vendor)
			((TextBox)typeof(ComboBox).GetField("textbox_ctrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vendorBox)).Text = "Acme Parts";
			// the box is left for the Save button, as a click on it does
			Window.Find<Button>(page, "buttonSave").Focus();
			Window.Click(page, "buttonSave");

			// Still one vendor: the typed name matched the listed one and no duplicate was added.
			VENDOR vendors = new VENDOR();
			vendors.LoadAll();
			Assert.Equal(1, vendors.RowCount);
			CONTACT contact = new CONTACT();
			contact.LoadAll();
			Assert.Equal(acme.VENDORID, contact.VENDOR_ID);
		}

		[Fact]
		public void TheContactsAreExportedToACsvFileThatReadsBack()
		{
			CONTACT contact = new CONTACT();
			contact.AddNew();
			contact.FIRSTNAME = "Bob";
			// A comma and quotes in the last name, so the export must quote and escape the field
			// for it to read back unchanged.
			contact.LASTNAME = "Ray, \"Jr.\"";
			contact.Save();
			string fileName = Path.Combine(Path.GetTempPath(), "contacts.csv");
			DataEntryControlBase page = show("tabPageContacts");

			Window.Answering(() => Window.Click(page, "buttonExport"), dialog =>
			{
				// The save dialog's file-name box is found by its proposed name and given the full
				// temp path. Single fails if there is no such box or more than one.
				allControls(dialog).OfType<ComboBox>().Single(box => box.Text == "Contacts.csv").Text = fileName;
				// The mnemonic & is removed from captions before they are compared.
				allControls(dialog).OfType<Button>().Single(button => button.Text.Replace("&", "") == "Save").PerformClick();
			});

			// The second argument is false, so the header line comes back as the first record,
			// with the column names at indexes 1 and 3.
			CachedCsvReader csv = new CachedCsvReader(fileName, false);
			Assert.True(csv.ReadNextRecord());
			Assert.Equal("FIRSTNAME", csv[1]);
			Assert.Equal("LASTNAME", csv[3]);
			Assert.True(csv.ReadNextRecord());
			Assert.Equal("Bob", csv[1]);
			Assert.Equal("Ray, \"Jr.\"", csv[3]);
			// Exactly two records: the header and Bob.
			Assert.False(csv.ReadNextRecord());
		}

		[Fact]
		public void ANewPersonTakesTheDefaultsAndIsSaved()
		{
			// Only names are typed. Active and a driver flag of 1 come from the page's defaults
			// for a new person.
			DataEntryControlBase page = show("tabPagePersonnel");
			Window.Click(page, "buttonNew");
			type(page, "textBoxFirstName", "Cy");
			type(page, "textBoxLastName", "Dee");
			Window.Click(page, "buttonSave");

			PERSONNEL person = new PERSONNEL();
			person.LoadAll();
			Assert.Equal(1, person.RowCount);
			Assert.Equal("Dee", person.LASTNAME);
			Assert.Equal("Active", person.EMPLOYMENTSTATUS);
			Assert.Equal(1, person.ISDRIVER);
		}

		[Fact]
		public void TwoOpenedAttachmentsOfOneFileNameKeepTheirOwnContentWhenThePersonIsSaved()
		{
			PERSONNEL person = new PERSONNEL();
			person.AddNew();
			person.LASTNAME = "Dee";
			person.Save();
			// Two attachments of the same person share one file name and differ only in content.
			foreach (string content in new[] { "first", "second" })
			{
				FileAttachments attachment = new FileAttachments();
				attachment.AddNew();
				attachment.RecordType = "Personnel";
				attachment.RecordNumber = person.PERSONNELID;
				attachment.FileName = "notes.txt";
				attachment.FileData = Encoding.ASCII.GetBytes(content);
				attachment.Save();
			}
			DataEntryControlBase page = show("tabPagePersonnel");
			ListBox files = Window.Find<ListBox>(page, "listBoxFiles");
			// Each attachment is opened in turn, so copies of both are written before the person
			// is saved.
			for (int index = 0; index < 2; index++)
			{
				files.SelectedIndex = index;
				// no program opens a text file here: the copy is written, then a message says so
				Window.CloseMessageBoxShownBy(() => Window.Click(page, "buttonOpen"));
			}
			Window.Click(page, "buttonSave");

			FileAttachments saved = new FileAttachments();
			saved.LoadAll();
			// Sorted by id, so the first row is the one saved first, with the content "first".
			saved.Sort = "FileAttachmentID";
			Assert.Equal("first", Encoding.ASCII.GetString(saved.FileData));
			saved.MoveNext();
			Assert.Equal("second", Encoding.ASCII.GetString(saved.FileData));
		}

		[Fact]
		public void AReadOnlySessionIsRefusedWithTheReadOnlyMessage()
		{
			// Set before show, so the page works under read-only. The constructor and Dispose set
			// Modify again for later tests.
			DatabaseSecurity.Mode = SecurityMode.ReadOnly;
			DataEntryControlBase page = show("tabPageVendors");
			Window.Click(page, "buttonNew");
			type(page, "textBoxCompanyName", "Bolt Ltd");

			List<string> captions = new List<string>();
			// Two dialogs open in order: the first is answered No, the second is closed. Their
			// captions are collected in that order.
			Window.Answering(() => Window.Click(page, "buttonSave"),
				question => { captions.Add(question.Text); question.DialogResult = DialogResult.No; },
				refusal => { captions.Add(refusal.Text); refusal.Close(); });

			Assert.Equal(new[] { "Read-Only Mode", "Cannot modify record." }, captions);
			VENDOR vendors = new VENDOR();
			vendors.LoadAll();
			// No vendor was written.
			Assert.Equal(0, vendors.RowCount);
		}
	}
}
