/*
 * Stores a template's column mapping as rows that pair each CSV column name with the destination
 * field name at the same index. SaveFieldMapping rejects lists of unequal length, deletes the
 * template's existing rows and then saves the new set in one batch, so saving replaces the mapping
 * rather than adding to it.
 */
using System;
using MyGeneration.dOOdads;
using System.Collections;

namespace TelreRo.VehicleManager.BLL
{
    public class ImportTemplateItems : DAL._ImportTemplateItems
    {
        public ImportTemplateItems()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }


        /// <summary>
        /// Source entries are stored through Convert.ToString, and each destination entry must be a
        /// DestinationFieldInfo or the cast throws.
        /// </summary>
        public static void SaveFieldMapping(ArrayList sourceColumns, ArrayList destinationColumns, int importTemplateID)
        {
            if (sourceColumns.Count != destinationColumns.Count)
            {
                throw new Exception("Source and destination column counts are not equal.");
            }
            
            deleteImportTemplateItems(importTemplateID);
            ImportTemplateItems items = new ImportTemplateItems();

            for (int i = 0; i < sourceColumns.Count;i++)
            {
                items.AddNew();
                items.ImportTemplate_ID = importTemplateID;
                items.ImportFieldName = Convert.ToString(sourceColumns[i]);
                items.SystemFieldName = Convert.ToString(((DestinationFieldInfo)destinationColumns[i]).FieldName);
                
            }
            items.Save();
        }

        /// <summary>
        /// Loads every row of the template, marks each one deleted and saves; when there are no
        /// rows, the save has nothing to delete.
        /// </summary>
        private static void deleteImportTemplateItems(int templateID)
        {
            ImportTemplateItems items = new ImportTemplateItems();
            items.Where.ImportTemplate_ID.Value = templateID;
            items.Where.ImportTemplate_ID.Operator = WhereParameter.Operand.Equal;
            items.Query.Load();
            if (items.RowCount > 0)
            {
                do
                {
                    items.MarkAsDeleted();
                } while (items.MoveNext());
            }
            items.Save();
        }
    }
}
