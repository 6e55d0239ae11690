// Stands in for MyGeneration dOOdads' FirebirdSqlEntity, the base of the generated Firebird data classes:
// adds the SQL dialect, which decides whether names in the SQL it builds are quoted.
namespace MyGeneration.dOOdads
{
	public class FirebirdSqlEntity : BusinessEntity
	{
		private int _dialect = 1;

		// 3: names are quoted ("PickListValues"), 1: they are not.
		protected int Dialect
		{
			get { return _dialect; }
			set { _dialect = value; }
		}

		internal override string QuoteName(string name)
		{
			return _dialect == 3 ? "\"" + name + "\"" : name;
		}
	}
}
