/*
 * Typed list of ScanFailure over ArrayObject with no state of its own. Every member forwards to
 * the base, and the indexer's cast is the only point where the element type is checked on the way
 * out.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class ScanFailureArray : VirtualInfrastructure.ArrayObject
	{
		public ScanFailureArray() : base()
		{}
		
		public ScanFailureArray(int capacity) : base(capacity)
		{}	

		/// <summary>
		/// The typed array goes straight to the base constructor, so whatever the base does with it
		/// also holds here.
		/// </summary>
		public ScanFailureArray(ScanFailure[] c) : base(c)
		{}
		
		public static implicit operator ScanFailureArray(ScanFailure[] rhs)
		{
			return new ScanFailureArray(rhs);
		}

		public new ScanFailure this[int index] 
		{
			get {return (ScanFailure) base.GetElement(index);}
		}
		
		public void Append(ScanFailure item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, ScanFailure val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(ScanFailure item)
      	{
			base.Remove(item);
		}
	}
}
