/*
 * Pairs a CSV column's name with its column number. PartImporter passes FieldNumber to
 * GetDistinctValues to read that column, and ToString returns the name.
 */
namespace TelreRo.VehicleManager.BLL
{
    public class SourceFieldInfo
    {
        /// <summary>
        /// Initializes a new instance of the SourceFieldInfo class.
        /// </summary>
        public SourceFieldInfo()
        {

        }

        #region Public properties
        private string fieldName;
        public string FieldName
        {
            get { return this.fieldName; }
            set { this.fieldName = value; }
        }

        /// <summary>
        /// Position of the column in the CSV file, used as the column argument when reading values.
        /// </summary>
        private int fieldNumber;
        public int FieldNumber
        {
            get { return this.fieldNumber; }
            set { this.fieldNumber = value; }
        }
        #endregion

        public override string ToString()
        {
            return this.FieldName;
        }
    }
}
