// Stands in for MyGeneration dOOdads' AggregateParameter: the generated classes construct it; the program runs no aggregate query.
using System.Data;

namespace MyGeneration.dOOdads
{
	public class AggregateParameter
	{
		public AggregateParameter(string column, IDataParameter param)
		{
		}
	}
}
