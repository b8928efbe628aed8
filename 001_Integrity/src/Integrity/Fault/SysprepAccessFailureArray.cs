/*
 * List of SysprepAccessFailure faults built on ArrayObject. The class adds compile-time typing
 * only: each member forwards to the base, and the indexer casts what it returns.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class SysprepAccessFailureArray : VirtualInfrastructure.ArrayObject
	{
		public SysprepAccessFailureArray() : base()
		{}
		
		public SysprepAccessFailureArray(int capacity) : base(capacity)
		{}	

		public SysprepAccessFailureArray(SysprepAccessFailure[] c) : base(c)
		{}
		
		public static implicit operator SysprepAccessFailureArray(SysprepAccessFailure[] rhs)
		{
			return new SysprepAccessFailureArray(rhs);
		}

		public new SysprepAccessFailure this[int index] 
		{
			get {return (SysprepAccessFailure) base.GetElement(index);}
		}
		
		public void Append(SysprepAccessFailure item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, SysprepAccessFailure val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	/// <summary>
      	/// This overload only narrows the argument type to SysprepAccessFailure. How a matching
      	/// element is found, and what happens when none matches, is up to the base.
      	/// </summary>
      	public void Remove(SysprepAccessFailure item)
      	{
			base.Remove(item);
		}
	}
}
