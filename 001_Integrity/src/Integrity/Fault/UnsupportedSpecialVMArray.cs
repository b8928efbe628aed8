/*
 * ArrayObject wrapper for UnsupportedSpecialVM values. It keeps no fields of its own, and each
 * member relays to the base, with a cast added on indexed reads.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class UnsupportedSpecialVMArray : VirtualInfrastructure.ArrayObject
	{
		public UnsupportedSpecialVMArray() : base()
		{}
		
		public UnsupportedSpecialVMArray(int capacity) : base(capacity)
		{}	

		/// <summary>
		/// The typed array is handed to the base constructor. Whether the base copies it or keeps a
		/// reference decides whether later changes to the array show up here.
		/// </summary>
		public UnsupportedSpecialVMArray(UnsupportedSpecialVM[] c) : base(c)
		{}
		
		public static implicit operator UnsupportedSpecialVMArray(UnsupportedSpecialVM[] rhs)
		{
			return new UnsupportedSpecialVMArray(rhs);
		}

		public new UnsupportedSpecialVM this[int index] 
		{
			get {return (UnsupportedSpecialVM) base.GetElement(index);}
		}
		
		public void Append(UnsupportedSpecialVM item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, UnsupportedSpecialVM val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(UnsupportedSpecialVM item)
      	{
			base.Remove(item);
		}
	}
}
