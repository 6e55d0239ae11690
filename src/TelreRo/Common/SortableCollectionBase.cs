using System;
using System.Collections;

namespace TelreRo.Common
{
	#region "Sortable Collection Base"

	/// <summary>
	/// A collection of business objects of one type.
	/// </summary>
	public abstract class SortableCollectionBase : CollectionBase
	{
		/// <summary>
		/// Null until set; nothing in this class checks that added items are of this type.
		/// </summary>
		private Type sortObjectType;

		/// <summary>
		/// Gets or sets the type of the objects the collection holds.
		/// </summary>
		public Type SortObjectType
		{
			get{return this.sortObjectType;}
			set{this.sortObjectType = value;}
		}
	}

	#endregion
}
