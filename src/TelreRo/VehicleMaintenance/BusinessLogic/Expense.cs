/*
 * Wraps one expense row of an ExpenseDataSet as typed properties, and saves or deletes it through
 * the dataset's static Update and Remove. An instance either loads and owns its own dataset (by
 * id, or as a fresh empty row) or wraps a row that belongs to a dataset held elsewhere, in which
 * case it owns no dataset. The quantity read at load time is kept so that Update can change the
 * linked part's stock by the difference before it writes the row, and then take the saved quantity
 * as the new baseline. Equality and hashing go by ExpenseId.
 */
using System;
using System.Data;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    public class Expense : IDisposable
    {
        #region Private Fields
        /// <summary>
        /// Owned dataset; null when the instance wraps a row passed in from outside, and Dispose
        /// then has nothing to release.
        /// </summary>
        private ExpenseDataSet expensedataset;
        /// <summary>
        /// The row that every property reads and writes; the changes made here are what Update
        /// persists.
        /// </summary>
        private DataRow expensedatarow;
        /// <summary>
        /// Quantity as last loaded or saved. Update compares the current Quantity with it to work
        /// out how many part units were added or removed. It stays 0 for rows that have no stored
        /// original value.
        /// </summary>
        private int originalQuantity;
        #endregion

        #region Constructors
        #region General Initialization Routines
        /// <summary>Initializes a new instance of the <see cref="Expense"/> class.</summary>
        public Expense()
        {
            expensedataset = new ExpenseDataSet();         
            // NewRow gives a detached row with the table's schema; the row is not added to the
            // table here.
            expensedatarow = expensedataset.Tables[0].NewRow();
        }

        /// <summary>Initializes a new instance of the <see cref="Expense"/> class.</summary>
        /// <param name="expenseId">The EXPENSE ID number.</param>
        public Expense(int expenseId)
        {
            // Loads the rows whose EXPENSEID column matches; zero rows means the id does not
            // exist.
            expensedataset = new ExpenseDataSet(expenseId, "EXPENSEID");

            if (expensedataset.Tables[0].Rows.Count == 0)
            {
                throw new InvalidExpenseException();
            }
 
            expensedatarow = expensedataset.Tables[0].Rows[0];
            // Recorded so that a later Update can compare the edited quantity with the stored one.
            this.originalQuantity = Convert.ToInt32(expensedataset.Tables[0].Rows[0]["QUANTITY"]);
        }

        /// <summary>Initializes a new instance of the <see cref="Expense"/> class.</summary>
        /// <param name="expenseDataRow">The expense data row.</param>
        public Expense(DataRow expenseDataRow)
        {
            expensedatarow = expenseDataRow;
            // Only stored rows carry an Original version, and reading it on an Added or Detached
            // row would throw. The state checks therefore come first and short-circuit; in those
            // cases originalQuantity stays 0.
            if (expenseDataRow.RowState != DataRowState.Added && expenseDataRow.RowState != DataRowState.Detached
                && expenseDataRow["QUANTITY", DataRowVersion.Original] != DBNull.Value)
                this.originalQuantity = Convert.ToInt32(expenseDataRow["QUANTITY", DataRowVersion.Original]);
        }
        #endregion
        #endregion

        #region Properties
        #region Data Container Property Wrappers

        public int ExpenseId
        {
            get 
            { 
                // DBNull turns into an empty string, so an unsaved row reports id 0.
                if (expensedatarow["EXPENSEID"].ToString().Length > 0)
                    return Convert.ToInt32(expensedatarow["EXPENSEID"].ToString(), CultureInfo.CurrentCulture); 
                else return 0;
            }
            set { expensedatarow["EXPENSEID"] = value; }
        }

        public int ServiceId
        {
            // There is no empty check here, unlike ExpenseId, so the row must already hold a
            // service id.
            get { return Convert.ToInt32(expensedatarow["SERVICE_ID"].ToString(), CultureInfo.CurrentCulture); }
            set { expensedatarow["SERVICE_ID"] = value; }
        }

        public int PartId
        {
            get
            {
                if (expensedatarow["PART_ID"].ToString().Length > 0)
                    return Convert.ToInt32(expensedatarow["PART_ID"].ToString(), CultureInfo.CurrentCulture);
                else return 0;

            }
            set { expensedatarow["PART_ID"] = value; }
        }

        /// <summary>
        /// Nonzero means taxable; ExpenseCollection.TaxableTotal reads this with Convert.ToBoolean,
        /// so 2 counts the same as 1.
        /// </summary>
        public int IsTaxable
        {
            get 
            {
                if (expensedatarow["ISTAXABLE"].ToString().Length > 0)
                    return Convert.ToInt32(expensedatarow["ISTAXABLE"].ToString(), CultureInfo.CurrentCulture);
                else return 0;
            }
            set { expensedatarow["ISTAXABLE"] = value; }
        }

        public ExpenseType ExpenseType
        {
            get
            {
                // Maps the stored text back to the enum; any unrecognized or empty value reads as
                // Parts.
                switch(expensedatarow["EXPENSETYPE"].ToString())
                {
                    case "Materials":
                            return ExpenseType.Materials;
                    case "Labor":
                            return ExpenseType.Labor;
                    case "Parts":
                            return ExpenseType.Parts;
                    case "Tax":
                            return ExpenseType.Tax;
                    default:
                            return ExpenseType.Parts;

                }
            }
            set { expensedatarow["EXPENSETYPE"] = value; }
        }
 
        public string Description
        {
            get { return expensedatarow["DESCRIPTION"].ToString(); }
            set { expensedatarow["DESCRIPTION"] = value; }
        }

        public UnitOfMeasureType UnitOfMeasure
        {
            get
            {
                // US, UK and plain gallons all read back as Gallons. The setter writes the enum
                // name, so a value saved as Gallons reads back as Gallons. Unknown text reads as
                // Each.
                switch (expensedatarow["UNITOFMEASURE"].ToString())
                {
                    case "Each":
                        return UnitOfMeasureType.Each;
                    case "US Gallons":
                        return UnitOfMeasureType.Gallons;
                    case "UK Gallons":
                        return UnitOfMeasureType.Gallons;
                    case "Gallons":
                        return UnitOfMeasureType.Gallons;
                    case "Hours":
                        return UnitOfMeasureType.Hours;
                    case "Liters":
                        return UnitOfMeasureType.Liters;
                    case "Quarts":
                        return UnitOfMeasureType.Quarts;
                    default:
                        return UnitOfMeasureType.Each;
                }
            }
            set
            {
                expensedatarow["UNITOFMEASURE"] = value.ToString();
            }
        }
       
        public double Amount
        {
            get 
            {
                // Reading has a side effect: a null amount is written back into the row as 0,
                // which marks an unchanged row as modified.
                if (expensedatarow["AMOUNT"] == DBNull.Value || expensedatarow["AMOUNT"] == null)
                    expensedatarow["AMOUNT"] = 0;

                return Convert.ToDouble(expensedatarow["AMOUNT"].ToString(), CultureInfo.CurrentCulture); 
            }
            set { expensedatarow["AMOUNT"] = value; }
        }
       
        public double Quantity
        {
            get
            {
                // A missing quantity is written back as 1, so reading it modifies the row in the
                // same way Amount does.
                if (expensedatarow["QUANTITY"] == DBNull.Value || expensedatarow["QUANTITY"] == null)
                    expensedatarow["QUANTITY"] = 1;

                return Convert.ToDouble(expensedatarow["QUANTITY"].ToString(), CultureInfo.CurrentCulture); 
            }
            set { expensedatarow["QUANTITY"] = value; }
        }

        public double LineItemTotal
        {
            get 
            {
                // Tax lines hold their full value in Amount, so their quantity is ignored. Other
                // lines multiply: Quantity 3 and Amount 12.50 give 37.50.
                if (this.ExpenseType == ExpenseType.Tax)
                    return this.Amount;
                else
                    return this.Quantity * this.Amount; 
            }
        }

        #endregion
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts the current Expense to a DataRow.
        /// </summary>
        /// <returns>Current Expense represented as a DataRow.</returns>
        public DataRow ToDataRow()
        {
            // Returns the live row rather than a copy, so edits made through it show up in this
            // Expense.
            return this.expensedatarow;
        }

        /// <summary>Updates the current Expense to the database.</summary>
        /// <returns>The result of the data set update.</returns>
        public int Update()
        {
            // Instances built from an outside DataRow have no dataset of their own. The final
            // write still goes through the static ExpenseDataSet.Update with this instance's row.
            if (this.expensedataset == null)
            {
                this.expensedataset = new ExpenseDataSet();
                DataRow newrow = this.expensedataset.Tables[0].NewRow();
                foreach (DataColumn dc in newrow.Table.Columns)
                    newrow[dc.ColumnName] = this.expensedatarow[dc.ColumnName];
                    
            }

            // Decrement parts     
            if ((this.ExpenseType == ExpenseType.Parts || this.ExpenseType == ExpenseType.Materials) && (this.originalQuantity != this.Quantity))
            {
                // Stock moves only for Parts and Materials lines whose quantity has changed since
                // the last load or save.
                TelreRo.VehicleManager.BLL.PART part = new TelreRo.VehicleManager.BLL.PART();
                part.LoadByPrimaryKey(this.PartId);

                // Nothing is adjusted when PartId matches no part or when the part already has
                // zero stock.
                if (part.RowCount > 0 && part.QUANTITY > 0)
                {
                    // Positive when more units were used and negative when fewer: original 2 and
                    // now 5 gives 3, so a stock of 10 becomes 7. Convert.ToInt32 rounds a
                    // fractional quantity to the nearest integer, with ties going to the even
                    // number.
                    int quantityAddedOrSubtracted = Convert.ToInt32(this.Quantity) - this.originalQuantity;

                    // Stock is clamped at 0: a stock of 2 with a change of 3 becomes 0, and a
                    // result of exactly 0 also takes the else branch.
                    if (part.QUANTITY - quantityAddedOrSubtracted > 0)
                        part.QUANTITY = part.QUANTITY - quantityAddedOrSubtracted;
                    else
                        part.QUANTITY = 0;
                    
                    part.ThrowErrorOnDuplicatePartNumber = false;
                    part.ThrowErrorOnDuplicatePartNameAndNumber = false;
                    part.Save();
                }
            }                
            
            int result = ExpenseDataSet.Update(this.ToDataRow());
            // Resetting the baseline means a second Update with no edits moves no stock.
            this.originalQuantity = Convert.ToInt32(this.Quantity);
            return result;
        }

        /// <summary>Removes the current Expense from the database.</summary>
        public void Remove()
        {
            ExpenseDataSet.Remove(this.ToDataRow());
        }
        
        /// <summary>Overridden Method.</summary>
        /// <param name="obj">Object</param>
        /// <returns>bool</returns>
        public override bool Equals(object obj)
        {
            try
             {
                // A non-Expense argument throws InvalidCastException, and the method returns
                // false. Null casts without error and falls through to false. ExpenseCollection's
                // Contains, IndexOf and Remove rely on this id match, so unsaved expenses, which
                // all have id 0, match each other.
                Expense expense = (Expense)obj;
                if (expense != null)
                    return this.ExpenseId.Equals(expense.ExpenseId);

             }
             catch (InvalidCastException)
             {
                    return false;
             }

            return false;
        }

        public override int GetHashCode()
        {
            // Consistent with Equals: equal ids give equal hash codes.
            return this.ExpenseId.GetHashCode();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only an owned dataset is disposed; a row wrapped from outside is left to its
            // dataset's owner.
            if (disposing && this.expensedataset != null)
            {
                this.expensedataset.Dispose();
            }
        }

        ~Expense()
        {
            // Called from the finalizer, this releases nothing because disposing is false.
            Dispose(false);
        }
        #endregion
    }

    #region class InvalidExpenseException : ApplicationException
    /// <summary>
    /// Thrown by the id constructor when no row has that id.
    /// </summary>
    public class InvalidExpenseException : ApplicationException
    {
        public InvalidExpenseException() : base() { }
        public InvalidExpenseException(string s) : base(s) { }
        public InvalidExpenseException(string s, Exception ex) : base(s, ex) { }
    }
    #endregion
}
