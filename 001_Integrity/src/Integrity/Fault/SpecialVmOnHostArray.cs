/*
 * Typed ArrayObject for SpecialVmOnHost. Writes go through overloads that take only
 * SpecialVmOnHost, and reads come back through a cast in the indexer.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class SpecialVmOnHostArray : VirtualInfrastructure.ArrayObject
	{
		public SpecialVmOnHostArray() : base()
		{}
		
		public SpecialVmOnHostArray(int capacity) : base(capacity)
		{}	

		public SpecialVmOnHostArray(SpecialVmOnHost[] c) : base(c)
		{}
		
		public static implicit operator SpecialVmOnHostArray(SpecialVmOnHost[] rhs)
		{
			return new SpecialVmOnHostArray(rhs);
		}

		/// <summary>
		/// If the base holds an element of another type, this cast throws InvalidCastException when
		/// that element is read. A null element passes the cast and comes back as null.
		/// </summary>
		public new SpecialVmOnHost this[int index] 
		{
			get {return (SpecialVmOnHost) base.GetElement(index);}
		}
		
		public void Append(SpecialVmOnHost item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, SpecialVmOnHost val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(SpecialVmOnHost item)
      	{
			base.Remove(item);
		}
	}
}
