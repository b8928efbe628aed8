/*
 * Holds TooManyBaselinegroups values in an ArrayObject. The typed constructors and the implicit
 * array conversion seed the base, while Append, Insert and Remove accept only this element type.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class TooManyBaselinegroupsArray : VirtualInfrastructure.ArrayObject
	{
		public TooManyBaselinegroupsArray() : base()
		{}
		
		public TooManyBaselinegroupsArray(int capacity) : base(capacity)
		{}	

		public TooManyBaselinegroupsArray(TooManyBaselinegroups[] c) : base(c)
		{}
		
		public static implicit operator TooManyBaselinegroupsArray(TooManyBaselinegroups[] rhs)
		{
			return new TooManyBaselinegroupsArray(rhs);
		}

		public new TooManyBaselinegroups this[int index] 
		{
			get {return (TooManyBaselinegroups) base.GetElement(index);}
		}
		
		/// <summary>
		/// Taking TooManyBaselinegroups rather than a wider type means a mismatched element is
		/// rejected at compile time. The indexer's cast can then succeed on anything added this
		/// way.
		/// </summary>
		public void Append(TooManyBaselinegroups item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, TooManyBaselinegroups val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(TooManyBaselinegroups item)
      	{
			base.Remove(item);
		}
	}
}
