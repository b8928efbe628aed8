/*
 * Typed ArrayObject for VAAutoUpdateTimedoutFailure. The class adds no storage: constructors, the
 * array conversion and the mutators pass straight through, and the indexer casts each element it
 * returns.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class VAAutoUpdateTimedoutFailureArray : VirtualInfrastructure.ArrayObject
	{
		public VAAutoUpdateTimedoutFailureArray() : base()
		{}
		
		public VAAutoUpdateTimedoutFailureArray(int capacity) : base(capacity)
		{}	

		public VAAutoUpdateTimedoutFailureArray(VAAutoUpdateTimedoutFailure[] c) : base(c)
		{}
		
		public static implicit operator VAAutoUpdateTimedoutFailureArray(VAAutoUpdateTimedoutFailure[] rhs)
		{
			return new VAAutoUpdateTimedoutFailureArray(rhs);
		}

		public new VAAutoUpdateTimedoutFailure this[int index] 
		{
			// GetElement's result is cast to VAAutoUpdateTimedoutFailure. A stored element of any
			// other type throws InvalidCastException on this read, and a null element is returned
			// as null.
			get {return (VAAutoUpdateTimedoutFailure) base.GetElement(index);}
		}
		
		public void Append(VAAutoUpdateTimedoutFailure item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, VAAutoUpdateTimedoutFailure val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(VAAutoUpdateTimedoutFailure item)
      	{
			base.Remove(item);
		}
	}
}
