/*
 * Sets every loaded part's price that is NaN to zero and saves the parts, showing a warning box
 * instead of throwing if anything fails. Execute is the entry point; removePartNaNs does the work.
 */
using System;
using TelreRo.Common.Forms; // Uses routines within the TalreLia.v2 namespace 

namespace TelreRo.VehicleMaintenance.BusinessLogic.DataUpdates
{
    class DataUpdate3
    {
        public DataUpdate3()
        {
        }

        public static void Execute() 
        {
            try
            {
                removePartNaNs();
            }
            catch (Exception ex) {
                MessageBoxWarning.Show("DataUpdate3 failed.  " + ex.Message, "Update failed");
            }
        }

        private static void removePartNaNs()
        {
            TelreRo.VehicleManager.BLL.PART e = new TelreRo.VehicleManager.BLL.PART();
            e.LoadAll();
            e.ThrowErrorOnDuplicatePartNameAndNumber = false;
            e.ThrowErrorOnDuplicatePartNumber = false;
            e.ThrowErrorOnMissingPartName = false;
            // The do/while body reads the current row before MoveNext is called, so this guard
            // keeps an empty load out of the loop and skips the save.
            if(e.RowCount > 0)
            {
                do
                {
                    float value = e.PRICE;
                    // NaN is caught by comparing strings because a NaN float never equals
                    // anything, itself included, so value == float.NaN would always be false.
                    if(value.ToString() == float.NaN.ToString())
                    {
                        e.PRICE = 0;
                    }
                } while (e.MoveNext());
                e.SaveAsAdministrator();
            }
        }
    }
}
