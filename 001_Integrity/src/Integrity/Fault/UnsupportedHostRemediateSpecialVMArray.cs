/*
 * Gives ArrayObject a UnsupportedHostRemediateSpecialVM-typed interface. The class builds from a
 * capacity, from a typed array or from nothing, and it forwards every add, insert, remove and
 * indexed read to the base.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class UnsupportedHostRemediateSpecialVMArray : VirtualInfrastructure.ArrayObject
	{
		public UnsupportedHostRemediateSpecialVMArray() : base()
		{}
		
		public UnsupportedHostRemediateSpecialVMArray(int capacity) : base(capacity)
		{}	

		public UnsupportedHostRemediateSpecialVMArray(UnsupportedHostRemediateSpecialVM[] c) : base(c)
		{}
		
		public static implicit operator UnsupportedHostRemediateSpecialVMArray(UnsupportedHostRemediateSpecialVM[] rhs)
		{
			return new UnsupportedHostRemediateSpecialVMArray(rhs);
		}

		public new UnsupportedHostRemediateSpecialVM this[int index] 
		{
			get {return (UnsupportedHostRemediateSpecialVM) base.GetElement(index);}
		}
		
		public void Append(UnsupportedHostRemediateSpecialVM item)
		{
			base.Append(item);
		}
	
      	/// <summary>
      	/// The index and value go to the base unchanged. Range checking and the shifting of later
      	/// elements are left to the base.
      	/// </summary>
      	public void Insert(int index, UnsupportedHostRemediateSpecialVM val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(UnsupportedHostRemediateSpecialVM item)
      	{
			base.Remove(item);
		}
	}
}
