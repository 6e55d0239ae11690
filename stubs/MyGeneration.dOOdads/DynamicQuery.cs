// Stands in for MyGeneration dOOdads' DynamicQuery (an entity's Query): builds a SELECT on the entity's table from the
// Where parameters, parentheses, conjunctions and result columns it is given, and loads the result into the entity.
using System;
using System.Collections;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace MyGeneration.dOOdads
{
	public class DynamicQuery
	{
		private BusinessEntity _entity;
		private ArrayList _where = new ArrayList();	// WhereParameter, or the literal "(", ")", " AND ", " OR "
		private ArrayList _resultColumns = new ArrayList();

		public DynamicQuery(BusinessEntity entity)
		{
			this._entity = entity;
		}

		public void AddWhereParameter(WhereParameter wp)
		{
			_where.Add(wp);
		}

		public void FlushWhereParameters()
		{
			_where.Clear();
		}

		public void AddAggregateParameter(AggregateParameter ap)
		{
			// Throws in this stub, unlike dOOdads, which adds the aggregate to the query's select
			// list.
			throw new NotSupportedException("Aggregate queries are not supported.");
		}

		public void FlushAggregateParameters()
		{
		}

		public void OpenParenthesis()
		{
			_where.Add("(");
		}

		public void CloseParenthesis()
		{
			_where.Add(")");
		}

		public void AddConjunction(WhereParameter.Conj conj)
		{
			_where.Add(conj == WhereParameter.Conj.Or ? " OR " : " AND ");
		}

		public virtual void AddResultColumn(string column)
		{
			_resultColumns.Add(column);
		}

		public bool Load()
		{
			FbCommand cmd = new FbCommand();
			StringBuilder sql = new StringBuilder("SELECT ");
			if (_resultColumns.Count == 0)
				sql.Append("*");
			for (int i = 0; i < _resultColumns.Count; i++)
				sql.Append(i == 0 ? "" : ", ").Append(_entity.QuoteName((string)_resultColumns[i]));
			sql.Append(" FROM ").Append(_entity.QuoteName(_entity.QuerySource));

			StringBuilder where = new StringBuilder();
			bool needConj = false;	// a condition or ")" came last: the next condition or "(" needs a conjunction
			foreach (object item in _where)
			{
				WhereParameter wp = item as WhereParameter;
				if (wp == null)
				{
					string literal = (string)item;
					if (literal == "(" && needConj)
						where.Append(" AND ");
					where.Append(literal);
					needConj = literal == ")";
				}
				else if (wp.IsDirty)
				{
					if (needConj)
						where.Append(wp.Conjuction == WhereParameter.Conj.Or ? " OR " : " AND ");
					FbParameter p = (FbParameter)((ICloneable)wp.Param).Clone();
					p.ParameterName = "@" + wp.Column + (cmd.Parameters.Count + 1);
					p.Value = wp.Value;
					cmd.Parameters.Add(p);
					where.Append(_entity.QuoteName(wp.Column)).Append(Operator(wp.Operator)).Append(p.ParameterName);
					needConj = true;
				}
			}
			if (where.Length > 0)
				sql.Append(" WHERE ").Append(where);

			cmd.CommandText = sql.ToString();
			return _entity.Fill(cmd);
		}

		/// <summary>
		/// Maps only the three operands this stub's WhereParameter defines; dOOdads has more, such
		/// as Like, GreaterThan and IsNull.
		/// </summary>
		private static string Operator(WhereParameter.Operand op)
		{
			switch (op)
			{
				case WhereParameter.Operand.NotEqual: return " <> ";
				case WhereParameter.Operand.LessThan: return " < ";
				default: return " = ";
			}
		}
	}
}
