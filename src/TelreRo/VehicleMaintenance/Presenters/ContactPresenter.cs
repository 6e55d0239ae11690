/*
 * Runs the contact data-entry screen. It loads all CONTACTVIEW rows into the grid, loads all
 * CONTACT rows into the view's InputBindingSource and fills the vendor combo box, then handles the
 * view's save, delete, export and sort events. A save first creates a VENDOR when the view has
 * VendorID -1 and a non-blank typed name, then saves the CONTACT entity, reloads the grid and
 * reselects the saved row. Vendor add, delete and update events rebuild the combo box, and each
 * grid sort is stored in AppSettings so the next presenter opens with it.
 */
namespace TelreRo.VehicleMaintenance.Presenters
{
	using System;
	using System.Windows.Forms;
	using System.Data;

	using global::VehicleManager.Presenters;
	using TelreRo.VehicleMaintenance.UserControls;
	using TelreRo.VehicleManager.BLL;
	using TelreRo.VehicleManager.DAL;
	using TelreRo.Common;
	using MyGeneration.dOOdads;

	public class ContactPresenter : DataEntryControlPresenterBase
	{
		public ContactPresenter(ContactView contactView) : base(contactView)
		{
			// Initialize
			// DataEntryControl properties
			this.IdColumnName = "CONTACTID";
			this.RecordType = "Contacts";
			// SortExpression has to be set before LoadDataAndGridView, because LoadGridView passes
			// it to LoadGrid.
			this.SortExpression = AppSettings.Default.SortExpressionContacts;
			this.BindVendorComboBox();
			this.LoadDataAndGridView();

			// Register VENDOR event handlers
			VENDOR.VendorAdded += new EventHandler(VENDOR_VendorChange);
			VENDOR.VendorDeleted += new EventHandler(VENDOR_VendorChange);
			VENDOR.VendorUpdated += new EventHandler(VENDOR_VendorChange);

			// Register event handlers with cObjectUserControl
			this.DataEntryView.SaveEntry += new EventHandler(this.UpdateModel);
			this.DataEntryView.DeleteEntry += new EventHandler(this.DeleteContactEntry);
			this.DataEntryView.ExportClicked += new EventHandler(this.ExportContactList);
			this.DataEntryView.EntryGridView.Sorted += new EventHandler(this.KzDataGridView_Sorted);
		}

		/// <summary>
		/// Rebuilds the whole vendor list on every call, so the same method serves construction,
		/// new vendors and the VENDOR events.
		/// </summary>
		private void BindVendorComboBox()
		{
			VENDOR vendor = new VENDOR();
			vendor.LoadAll();
			// Add a "New (null)" option
			DataRow row = vendor.DefaultView.Table.NewRow();
			row["VENDORID"] = DBNull.Value;
			row["COMPANYNAME"] = string.Empty;
			vendor.DefaultView.Table.Rows.Add(row);
			// An empty string sorts ahead of any non-empty name, so the blank row appears first in
			// the combo box.
			vendor.Sort = "COMPANYNAME ASC";

			ContactView contactView = (ContactView)this.DataEntryView;
			contactView.VendorDataSource = vendor;
			contactView.BindSelectedVendor();
		}

		/// <summary>
		/// VendorID -1 together with a non-blank trimmed name means a typed name with no vendor
		/// behind it. The vendor is saved, the list is rebuilt so the new vendor is in it, and only
		/// then is VendorID set to the id read back after Save.
		/// </summary>
		private void AddVendorIfNew()
		{
			ContactView contactView = (ContactView)this.DataEntryView;
			if (contactView.VendorID == -1 && contactView.VendorName.Trim().Length > 0)
			{
				VENDOR vendor = new VENDOR();
				vendor.AddNew();
				vendor.COMPANYNAME = contactView.VendorName;
				vendor.Save();
				this.BindVendorComboBox();
				contactView.VendorID = vendor.VENDORID;
			}
		}

		// FLAG: Called when "Save" button is clicked
		private void UpdateModel(object sender, EventArgs e)
		{
			// In read-only mode it returns before any vendor is created or the entry is committed.
			if (!DatabaseSecurity.CheckAuthorizationToModify())
			{
				DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
				return;
			}
			// This runs before the contact is saved, so the contact's VendorID can point at the
			// vendor just created.
			this.AddVendorIfNew();
			try
			{
				// Intializations
				BindingSource InputBindingSource = ((ContactView)this.DataEntryView).InputBindingSource;
				this.DataEntryView.SaveInProgress = true;
				// EndEdit pushes pending control edits into the current row, so Save writes them.
				InputBindingSource.EndEdit();

				// ReloadGrid is false only for the duration of the save, and the finally block
				// puts it back to true even when Save throws.
				ReloadGrid = false;
				CONTACT contact = (CONTACT)InputBindingSource.DataSource;
				contact.Save();
				// The id is read after Save, so a new record carries the CONTACTID it was given
				// when saved.
				object recordID = ((DataRowView)InputBindingSource.Current).Row["CONTACTID"];
				// RefreshGrid replaces the grid's data source, which is why the saved row is
				// located again by CONTACTID.
				this.RefreshGrid();
				((ContactView)this.DataEntryView).GridViewBindingSource.Position = ((ContactView)this.DataEntryView).GridViewBindingSource.Find("CONTACTID", recordID);
			}
			finally
			{
				ReloadGrid = true;
				this.DataEntryView.SaveInProgress = false;
				this.DataEntryView.IsDirty = false;
			}
		}

		private void LoadDataAndGridView()
		{
			CONTACTVIEW contactView = new CONTACTVIEW();
			
			contactView.LoadAll();

			this.LoadGridView(contactView);
		}

		private void RefreshGrid()
		{
			// The current sort is read from the old data source before it is replaced, so the
			// user's ordering survives the reload.
			string sortExpression = ((CONTACTVIEW)((ContactView)this.DataEntryView).GridViewBindingSource.DataSource).Sort;

			CONTACTVIEW cv = new CONTACTVIEW();
			cv.LoadAll();
			cv.Sort = sortExpression;

			this.DataEntryView.GridViewBindingSource.DataSource = cv;
		}

		/// <summary>
		/// sender is the grid's selected-row collection. Rows whose first column is DBNull were
		/// never saved and are only removed from the grid. The others are found by id in
		/// InputBindingSource and removed there, one Save writes every removal, and then the grid
		/// reloads. An AuthorizationFailedException from Save cancels the edit and calls
		/// RejectChanges, which brings the removed rows back.
		/// </summary>
		private void DeleteContactEntry(object sender, EventArgs e)
		{
			this.DataEntryView.SaveInProgress = true;
			
		try
		{
			foreach (DataGridViewRow gridViewRow in (DataGridViewSelectedRowCollection)sender)
			{
					bool NewRecord = ((DataRowView)gridViewRow.DataBoundItem)[0] == DBNull.Value;
					if (NewRecord)	//If it's a new record with no unique ID, then just remove it from the GridView and don't try to delete it
					{
						this.DataEntryView.EntryGridView.Rows.Remove(gridViewRow);
					}
					else
					{
						bool DeleteSelf = false;
						// The first column of the bound row is taken as the contact id.
						int deleteEntryID = Convert.ToInt32(((DataRowView)gridViewRow.DataBoundItem)[0]);
					
						// Find returns -1 when the id is not in the contact list, and the bounds
						// check then skips the removal.
						int recordDisplayIndex = ((ContactView)this.DataEntryView).InputBindingSource.Find(this.IdColumnName, deleteEntryID);
						if (
							(((ContactView)this.DataEntryView).InputBindingSource.Count > recordDisplayIndex)
							&&
							(recordDisplayIndex >= 0)
							&& 
							(DeleteSelf == false)) 
						{
							((ContactView)this.DataEntryView).InputBindingSource.RemoveAt(recordDisplayIndex);
						}
					}
			}
				((CONTACT)((ContactView)this.DataEntryView).InputBindingSource.DataSource).Save();
				// This runs once after the loop, so the grid reloads a single time however many
				// rows were selected.
				RefreshGrid();
		}
		catch (AuthorizationFailedException)
		{
			DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
			((ContactView)this.DataEntryView).InputBindingSource.CancelEdit();
			((CONTACT)((ContactView)this.DataEntryView).InputBindingSource.DataSource).RejectChanges();
		}
		finally
		{
			this.DataEntryView.SaveInProgress = false;
			this.DataEntryView.IsDirty = false;
		}
		}

		private void ExportContactList(object sender, EventArgs e)
		{
			this.DataEntryView.ExportItems();
		}

		private void VENDOR_VendorChange(object sender, EventArgs e)
		{
			// Other screens that change vendors raise these events, and rebinding keeps this combo
			// box in step with them.
			this.BindVendorComboBox();
		}

		private void KzDataGridView_Sorted(object sender, System.EventArgs e)
		{
			// Sorting only reorders rows and is not an edit, so the dirty flag is cleared.
			this.DataEntryView.IsDirty = false;
			if (this.DataEntryView.GridViewBindingSource != null)
			{
				// The constructor reads this setting back as SortExpression, so the order persists
				// to the next open.
				AppSettings.Default.SortExpressionContacts = ((BusinessEntity)this.DataEntryView.GridViewBindingSource.DataSource).Sort;
			}
		}

		/// <summary>
		/// The grid shows the given entity, while the input controls bind to a separately loaded
		/// CONTACT through its DefaultView. BindInputControls must run after InputBindingSource is
		/// assigned.
		/// </summary>
		protected void LoadGridView(BusinessEntity entity)
		{
			this.DataEntryView.LoadGrid(entity, this.SortExpression);

			CONTACT contact = new CONTACT();
			contact.LoadAll();
			// Set the InputBindingSource used by cObjectControl
			((ContactView)this.DataEntryView).InputBindingSource = new BindingSource(contact, "DefaultView");

			// Bind the designer controls
			this.DataEntryView.BindInputControls();
		}
	}
}
