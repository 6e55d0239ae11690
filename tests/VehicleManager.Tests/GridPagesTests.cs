using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using TelreRo.Common.Csv;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.Presenters;
using TelreRo.VehicleMaintenance.UserControls;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
	// The contacts, vendors, parts and personnel pages, each view with its presenter as MainView joins them,
	// on a fresh database; the message boxes they show are answered and their captions kept.
	[Collection("Main window")]
	public class GridPagesTests : IDisposable
	{
		private readonly TestDatabase database = new TestDatabase();
		private readonly Form host = new Form();
		private readonly Timer answering = new Timer();
		private readonly List<string> captions = new List<string>();
		private DialogResult answer = DialogResult.OK;

		public GridPagesTests()
		{
			DatabaseSecurity.Mode = SecurityMode.Modify;
			this.answering.Interval = 50;
			this.answering.Tick += this.answerMessageBoxes;
			this.answering.Start();
		}

		public void Dispose()
		{
			this.answering.Stop();
			DatabaseSecurity.Mode = SecurityMode.Modify;
			// the presenters stay subscribed to the model's static events, so their views stay alive
			this.host.Hide();
			this.database.Dispose();
		}

		private void answerMessageBoxes(object sender, EventArgs e)
		{
			foreach (Form form in new ArrayList(Application.OpenForms))
			{
				if (!form.Modal) continue;
				this.captions.Add(form.Text);
				form.DialogResult = this.answer;
			}
		}

		private T show<T>(T view) where T : Control
		{
			view.Dock = DockStyle.Fill;
			this.host.Size = new System.Drawing.Size(800, 600);
			this.host.Controls.Add(view);
			this.host.Show();
			Application.DoEvents();
			return view;
		}

		private static void type(Control view, string controlName, string text)
		{
			view.Controls.Find(controlName, true)[0].Text = text;
		}

		private static void click(Control view, string buttonName)
		{
			((Button)view.Controls.Find(buttonName, true)[0]).PerformClick();
			Application.DoEvents();
		}

		[Fact]
		public void APartIsSavedAndASecondWithTheSameNameAndNumberIsRefused()
		{
			PartView view = this.show(new PartView());
			new PartPresenter(view);
			for (int i = 0; i < 2; i++)
			{
				click(view, "buttonNew");
				type(view, "textBoxPartName", "Oil filter");
				type(view, "textBoxPartNumber", "OF-1");
				click(view, "buttonSave");
			}

			Assert.Equal(new[] { "Duplicate Part Name and Number" }, this.captions);
			PART parts = new PART();
			parts.LoadAll();
			Assert.Equal(1, parts.RowCount);
		}

		[Fact]
		public void APartUsedOnAnExpenseIsDeletedWithItsExpensesAfterTheConfirmation()
		{
			PART part = new PART();
			part.AddNew();
			part.PARTNAME = "Brake pad";
			part.Save();
			EXPENSE expense = new EXPENSE();
			expense.AddNew();
			expense.EXPENSETYPE = "Parts";
			expense.PART_ID = part.PARTID;
			expense.Save();
			PartView view = this.show(new PartView());
			new PartPresenter(view);

			this.answer = DialogResult.Yes;
			view.EntryGridView.Rows[0].Selected = true;
			click(view, "buttonDelete");

			Assert.Equal(new[] { "Delete part and related expenses?" }, this.captions);
			PART parts = new PART();
			parts.LoadAll();
			Assert.Equal(0, parts.RowCount);
			EXPENSE expenses = new EXPENSE();
			expenses.LoadAll();
			Assert.Equal(0, expenses.RowCount);
		}

		[Fact]
		public void AVendorTypedIntoTheContactPagesVendorBoxIsAddedForTheContact()
		{
			ContactView view = this.show(new ContactView());
			new ContactPresenter(view);
			click(view, "buttonNew");
			type(view, "textBoxFirstName", "Ann");
			type(view, "textBoxLastName", "Lee");
			type(view, "comboBoxVendor", "Acme Parts");
			click(view, "buttonSave");

			VENDOR vendor = new VENDOR();
			vendor.LoadAll();
			Assert.Equal(1, vendor.RowCount);
			Assert.Equal("Acme Parts", vendor.COMPANYNAME);
			CONTACT contact = new CONTACT();
			contact.LoadAll();
			Assert.Equal("Lee", contact.LASTNAME);
			Assert.Equal(vendor.VENDORID, contact.VENDOR_ID);
		}

		[Fact]
		public void TheContactsAreExportedToACsvFileThatReadsBack()
		{
			CONTACT contact = new CONTACT();
			contact.AddNew();
			contact.FIRSTNAME = "Bob";
			contact.LASTNAME = "Ray, \"Jr.\"";
			contact.Save();
			string fileName = Path.Combine(Path.GetTempPath(), "VehicleManager.Tests.contacts.csv");
			File.Delete(fileName);
			ContactView view = this.show(new ContactViewExportingTo(fileName));
			new ContactPresenter(view);

			click(view, "buttonExport");

			CachedCsvReader csv = new CachedCsvReader(fileName, false);
			Assert.True(csv.ReadNextRecord());
			Assert.Equal("FIRSTNAME", csv[1]);
			Assert.Equal("LASTNAME", csv[3]);
			Assert.True(csv.ReadNextRecord());
			Assert.Equal("Bob", csv[1]);
			Assert.Equal("Ray, \"Jr.\"", csv[3]);
			Assert.False(csv.ReadNextRecord());
		}

		[Fact]
		public void ANewPersonTakesTheDefaultsAndIsSaved()
		{
			PersonnelView view = this.show(new PersonnelView());
			new PersonnelPresenter(view);
			click(view, "buttonNew");
			type(view, "textBoxFirstName", "Cy");
			type(view, "textBoxLastName", "Dee");
			click(view, "buttonSave");

			PERSONNEL person = new PERSONNEL();
			person.LoadAll();
			Assert.Equal(1, person.RowCount);
			Assert.Equal("Dee", person.LASTNAME);
			Assert.Equal("Active", person.EMPLOYMENTSTATUS);
			Assert.Equal(1, person.ISDRIVER);
		}

		[Fact]
		public void AReadOnlySessionIsRefusedWithTheReadOnlyMessage()
		{
			DatabaseSecurity.Mode = SecurityMode.ReadOnly;
			VendorsView view = this.show(new VendorsView());
			new VendorPresenter(view);

			this.answer = DialogResult.No;
			click(view, "buttonNew");
			type(view, "textBoxCompanyName", "Bolt Ltd");
			click(view, "buttonSave");

			Assert.Equal("Read-Only Mode", this.captions[0]);
			VENDOR vendors = new VENDOR();
			vendors.LoadAll();
			Assert.Equal(0, vendors.RowCount);
		}

		// The contact page, writing its export to the given file instead of asking for one.
		private sealed class ContactViewExportingTo : ContactView
		{
			private readonly string fileName;

			public ContactViewExportingTo(string fileName)
			{
				this.fileName = fileName;
			}

			protected override string GetExportFileName()
			{
				return this.fileName;
			}
		}
	}
}
