// Stands in for MyGeneration dOOdads' WhereParameter: one condition of a DynamicQuery (only the members the program calls).
using System.Data;

namespace MyGeneration.dOOdads
{
	public class WhereParameter
	{
		public enum Operand { Equal = 1, NotEqual, LessThan }

		// AND is how FUELLOGForImport spells And.
		public enum Conj { And = 1, Or, AND = And }

		private object _value;
		private Operand _operator = Operand.Equal;
		private Conj _conjuction = Conj.And;

		public WhereParameter(string column, IDataParameter param)
		{
			this.Column = column;
			this.Param = param;
		}

		public string Column { get; private set; }
		public IDataParameter Param { get; private set; }
		internal bool IsDirty { get; private set; }

		public object Value
		{
			get { return _value; }
			set { _value = value; IsDirty = true; }
		}

		public Operand Operator
		{
			get { return _operator; }
			set { _operator = value; IsDirty = true; }
		}

		public Conj Conjuction
		{
			get { return _conjuction; }
			set { _conjuction = value; IsDirty = true; }
		}
	}
}
