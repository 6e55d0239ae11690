using System;
using System.Collections;
using System.IO;
using System.Text;

namespace TelreRo.Common.Csv
{
	#region "Cached Csv Reader"

	/// <summary>
	/// Reads all the records of a CSV file into memory, so that they can be read again from the start.
	/// Fields are separated by commas; a field between double quotes may hold commas, line breaks
	/// and doubled double quotes.
	/// </summary>
	public class CachedCsvReader
	{
		private ArrayList records = new ArrayList();
		private int currentRecord = -1;

		/// <summary>
		/// Reads the CSV file.
		/// </summary>
		/// <param name="fileName">The path of the file.</param>
		/// <param name="hasHeaders">Whether the first record holds the names of the fields rather than data.</param>
		public CachedCsvReader(string fileName, bool hasHeaders)
		{
			// Encoding.Default is used unless a byte order mark names another encoding.
			using (StreamReader reader = new StreamReader(fileName, Encoding.Default, true))
			{
				string[] record;
				while ((record = readRecord(reader)) != null)
				{
					this.records.Add(record);
				}
			}
			// The header is dropped only after the whole file is read. An empty file simply stays
			// empty.
			if (hasHeaders && this.records.Count > 0) this.records.RemoveAt(0);
		}

		/// <summary>
		/// Gets a field of the current record.
		/// </summary>
		/// <param name="field">The number of the field, from 0.</param>
		public string this[int field]
		{
			// Before the first ReadNextRecord the position is -1 and this throws. Records may
			// differ in field count, so a field index can be out of range for one record only.
			get{return ((string[])this.records[this.currentRecord])[field];}
		}

		/// <summary>
		/// Goes back to before the first record.
		/// </summary>
		public void MoveToStart()
		{
			this.currentRecord = -1;
		}

		/// <summary>
		/// Moves to the next record.
		/// </summary>
		/// <returns>false when there is no next record.</returns>
		public bool ReadNextRecord()
		{
			if (this.currentRecord + 1 >= this.records.Count) return false;
			this.currentRecord++;
			return true;
		}

		/// <summary>
		/// Gets each value that a field holds in the records, once.
		/// </summary>
		/// <param name="field">The number of the field, from 0.</param>
		public ArrayList GetDistinctValues(int field)
		{
			ArrayList values = new ArrayList();
			foreach (string[] record in this.records)
			{
				// Scans every record whatever the current position. Contains is linear, so the
				// time grows with the square of the distinct values.
				if (!values.Contains(record[field])) values.Add(record[field]);
			}
			return values;
		}

		// Reads one record; empty lines are skipped. Returns null at the end of the file.
		private static string[] readRecord(TextReader reader)
		{
			while (reader.Peek() == '\r' || reader.Peek() == '\n') reader.Read();
			// Also consumes the "\n" of a "\r\n" ending that broke the previous record.
			if (reader.Peek() == -1) return null;

			ArrayList fields = new ArrayList();
			StringBuilder field = new StringBuilder();
			bool quoted = false;
			while (true)
			{
				int c = reader.Read();
				// A quote only switches quoting on or off, so ab"c,d"e reads as the single field
				// abc,de. An unclosed quote runs to the end of the file, taking line breaks along.
				if (quoted)
				{
					if (c == -1) break;
					// Inside quotes, "" yields one quote.
					if (c != '"') field.Append((char)c);
					else if (reader.Peek() == '"') field.Append((char)reader.Read());
					else quoted = false;
				}
				else if (c == '"') quoted = true;
				else if (c == ',')
				{
					fields.Add(field.ToString());
					field.Length = 0;
				}
				else if (c == '\r' || c == '\n' || c == -1) break;
				else field.Append((char)c);
			}
			// The last field is added after the loop, so "a," gives two fields, the second one
			// empty.
			fields.Add(field.ToString());
			return (string[])fields.ToArray(typeof(string));
		}
	}

	#endregion
}
