/*
 * Wraps ArrayObject so callers work with SigUpdateNoDiskSpace values instead of untyped elements.
 * Construction, the implicit conversion, and the add and remove calls all forward to the base.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class SigUpdateNoDiskSpaceArray : VirtualInfrastructure.ArrayObject
	{
		public SigUpdateNoDiskSpaceArray() : base()
		{}
		
		public SigUpdateNoDiskSpaceArray(int capacity) : base(capacity)
		{}	

		public SigUpdateNoDiskSpaceArray(SigUpdateNoDiskSpace[] c) : base(c)
		{}
		
		/// <summary>
		/// A SigUpdateNoDiskSpace[] can be passed wherever this wrapper is expected. The conversion
		/// only calls the array constructor, so it behaves exactly like calling that constructor
		/// directly.
		/// </summary>
		public static implicit operator SigUpdateNoDiskSpaceArray(SigUpdateNoDiskSpace[] rhs)
		{
			return new SigUpdateNoDiskSpaceArray(rhs);
		}

		public new SigUpdateNoDiskSpace this[int index] 
		{
			get {return (SigUpdateNoDiskSpace) base.GetElement(index);}
		}
		
		public void Append(SigUpdateNoDiskSpace item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, SigUpdateNoDiskSpace val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(SigUpdateNoDiskSpace item)
      	{
			base.Remove(item);
		}
	}
}
